// Stands in for the class ElektrRechnungsbelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Lists IElektrRechnungsbeleg rows: NewElektrRechnungsbeleg and NewRow create
    /// ElektrRechnungsbelegSmart, Copy fills a new list by AddRange, MappedType reports the
    /// interface.
    /// </summary>
    public class ElektrRechnungsbelegList : SmartObjectList<IElektrRechnungsbeleg>, IElektrRechnungsbelegList
    {
        public ElektrRechnungsbelegList() : base(typeof(ElektrRechnungsbelegSmart)) { }

        public dynamic NewElektrRechnungsbeleg() { return new ElektrRechnungsbelegSmart(); }
        public dynamic Copy() { var copy = new ElektrRechnungsbelegList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ElektrRechnungsbelegSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrRechnungsbeleg); }
        }
    }
}
