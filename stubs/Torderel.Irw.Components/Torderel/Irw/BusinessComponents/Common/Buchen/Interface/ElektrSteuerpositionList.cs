// Stands in for the class ElektrSteuerpositionList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Lists IElektrSteuerposition rows: NewElektrSteuerposition and NewRow create
    /// ElektrSteuerpositionSmart, Copy fills a new list by AddRange, MappedType reports the
    /// interface.
    /// </summary>
    public class ElektrSteuerpositionList : SmartObjectList<IElektrSteuerposition>, IElektrSteuerpositionList
    {
        public ElektrSteuerpositionList() : base(typeof(ElektrSteuerpositionSmart)) { }

        public dynamic NewElektrSteuerposition() { return new ElektrSteuerpositionSmart(); }
        public dynamic Copy() { var copy = new ElektrSteuerpositionList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ElektrSteuerpositionSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrSteuerposition); }
        }
    }
}
