// Stands in for the class BelegVerweisList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// A list of reference objects whose new rows and untyped indexer all give BelegVerweisSmart
    /// objects; Copy is shallow and shares the same elements.
    /// </summary>
    public class BelegVerweisList : SmartObjectList<IBelegVerweis>, IBelegVerweisList
    {
        public BelegVerweisList() : base(typeof(BelegVerweisSmart)) { }

        public dynamic NewBelegVerweis() { return new BelegVerweisSmart(); }
        public dynamic Copy() { var copy = new BelegVerweisList(); copy.AddRange(this); return copy; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new BelegVerweisSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IBelegVerweis); }
        }
    }
}
