// Stands in for the class ElektrZahlsatzList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Lists IElektrZahlsatz rows: NewElektrZahlsatz and NewRow create ElektrZahlsatzSmart, Copy
    /// fills a new list by AddRange, MappedType reports the interface.
    /// </summary>
    public class ElektrZahlsatzList : SmartObjectList<IElektrZahlsatz>, IElektrZahlsatzList
    {
        public ElektrZahlsatzList() : base(typeof(ElektrZahlsatzSmart)) { }

        public dynamic NewElektrZahlsatz() { return new ElektrZahlsatzSmart(); }
        public dynamic Copy() { var copy = new ElektrZahlsatzList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ElektrZahlsatzSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrZahlsatz); }
        }
    }
}
