// Stands in for the class ElektrRechnungsbelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ElektrRechnungsbelegList : List<IElektrRechnungsbeleg>, IElektrRechnungsbelegList
    {
        public dynamic NewElektrRechnungsbeleg() { throw new NotSupportedException("ElektrRechnungsbelegList.NewElektrRechnungsbeleg: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("ElektrRechnungsbelegList.Copy: not stood in"); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            throw new NotSupportedException("ElektrRechnungsbelegList.NewRow: not stood in");
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IElektrRechnungsbeleg); }
        }
    }
}
