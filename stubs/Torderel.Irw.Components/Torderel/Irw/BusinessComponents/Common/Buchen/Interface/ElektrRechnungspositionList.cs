// Stands in for the class ElektrRechnungspositionList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Lists IElektrRechnungsposition rows: NewElektrRechnungsposition and NewRow create
    /// ElektrRechnungspositionSmart, Copy fills a new list by AddRange, MappedType reports the
    /// interface.
    /// </summary>
    public class ElektrRechnungspositionList : SmartObjectList<IElektrRechnungsposition>, IElektrRechnungspositionList
    {
        public ElektrRechnungspositionList() : base(typeof(ElektrRechnungspositionSmart)) { }

        public dynamic NewElektrRechnungsposition() { return new ElektrRechnungspositionSmart(); }
        public dynamic Copy() { var copy = new ElektrRechnungspositionList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ElektrRechnungspositionSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrRechnungsposition); }
        }
    }
}
