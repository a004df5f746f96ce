// Stands in for the class ZabilErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZabilErweiterungList : SmartObjectList<IZabilErweiterung>, IZabilErweiterungList
    {
        public ZabilErweiterungList() : base(typeof(ZabilErweiterungSmart)) { }

        public dynamic NewZabilErweiterung() { return new ZabilErweiterungSmart(); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ZabilErweiterungSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IZabilErweiterung); }
        }
    }
}
