// Stands in for the class BelegVerweisList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegVerweisList : List<IBelegVerweis>, IBelegVerweisList
    {
        public dynamic NewBelegVerweis() { throw new NotSupportedException("BelegVerweisList.NewBelegVerweis: not stood in"); }
        public dynamic Copy() { throw new NotSupportedException("BelegVerweisList.Copy: not stood in"); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            throw new NotSupportedException("BelegVerweisList.NewRow: not stood in");
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IBelegVerweis); }
        }
    }
}
