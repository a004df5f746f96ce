// Stands in for the class BelegsatzList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegsatzList : SmartObjectList<IBelegsatz>, IBelegsatzList
    {
        public BelegsatzList() : base(typeof(BelegsatzSmart)) { }

        public dynamic NewBelegsatz() { return new BelegsatzSmart(); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new BelegsatzSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IBelegsatz); }
        }
    }
}
