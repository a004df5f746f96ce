// Stands in for the class StandardErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StandardErweiterungList : List<IStandardErweiterung>, IStandardErweiterungList
    {
        public dynamic NewStandardErweiterung() { throw new NotSupportedException("StandardErweiterungList.NewStandardErweiterung: not stood in"); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            throw new NotSupportedException("StandardErweiterungList.NewRow: not stood in");
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IStandardErweiterung); }
        }
    }
}
