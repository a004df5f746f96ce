// Stands in for the class StandardErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StandardErweiterungList : SmartObjectList<IStandardErweiterung>, IStandardErweiterungList
    {
        public StandardErweiterungList() : base(typeof(StandardErweiterungSmart)) { }

        public dynamic NewStandardErweiterung() { return new StandardErweiterungSmart(); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new StandardErweiterungSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IStandardErweiterung); }
        }
    }
}
