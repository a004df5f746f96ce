// Stands in for the class ElektrKontoauszugList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Lists IElektrKontoauszug rows: NewElektrKontoauszug and NewRow create
    /// ElektrKontoauszugSmart, Copy fills a new list by AddRange, MappedType reports the interface.
    /// </summary>
    public class ElektrKontoauszugList : SmartObjectList<IElektrKontoauszug>, IElektrKontoauszugList
    {
        public ElektrKontoauszugList() : base(typeof(ElektrKontoauszugSmart)) { }

        public dynamic NewElektrKontoauszug() { return new ElektrKontoauszugSmart(); }
        public dynamic Copy() { var copy = new ElektrKontoauszugList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ElektrKontoauszugSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrKontoauszug); }
        }
    }
}
