// Stands in for the class ElektrKassenbelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Lists IElektrKassenbeleg rows: NewElektrKassenbeleg and NewRow create
    /// ElektrKassenbelegSmart, Copy fills a new list by AddRange, MappedType reports the interface.
    /// </summary>
    public class ElektrKassenbelegList : SmartObjectList<IElektrKassenbeleg>, IElektrKassenbelegList
    {
        public ElektrKassenbelegList() : base(typeof(ElektrKassenbelegSmart)) { }

        public dynamic NewElektrKassenbeleg() { return new ElektrKassenbelegSmart(); }
        public dynamic Copy() { var copy = new ElektrKassenbelegList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ElektrKassenbelegSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrKassenbeleg); }
        }
    }
}
