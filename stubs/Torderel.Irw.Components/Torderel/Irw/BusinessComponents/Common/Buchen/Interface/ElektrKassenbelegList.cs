// Stands in for the class ElektrKassenbelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ElektrKassenbelegList : List<IElektrKassenbeleg>, IElektrKassenbelegList
    {
        public dynamic NewElektrKassenbeleg() { throw new NotSupportedException("ElektrKassenbelegList.NewElektrKassenbeleg: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("ElektrKassenbelegList.Copy: not stood in"); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            throw new NotSupportedException("ElektrKassenbelegList.NewRow: not stood in");
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrKassenbeleg); }
        }
    }
}
