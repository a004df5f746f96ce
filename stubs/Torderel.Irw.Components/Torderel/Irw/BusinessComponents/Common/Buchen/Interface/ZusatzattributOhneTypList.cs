// Stands in for the class ZusatzattributOhneTypList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZusatzattributOhneTypList : List<IZusatzattributOhneTyp>, IZusatzattributOhneTypList
    {
        public dynamic Dispose() { throw new NotSupportedException("ZusatzattributOhneTypList.Dispose: not stood in"); }
        public dynamic NewZusatzattributOhneTyp() { throw new NotSupportedException("ZusatzattributOhneTypList.NewZusatzattributOhneTyp: not stood in"); }
        public dynamic SupportsChangeNotification { get; set; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            throw new NotSupportedException("ZusatzattributOhneTypList.NewRow: not stood in");
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IZusatzattributOhneTyp); }
        }
    }
}
