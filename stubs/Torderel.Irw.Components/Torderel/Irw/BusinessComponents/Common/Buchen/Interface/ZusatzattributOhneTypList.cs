// Stands in for the class ZusatzattributOhneTypList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZusatzattributOhneTypList : SmartObjectList<IZusatzattributOhneTyp>, IZusatzattributOhneTypList
    {
        public ZusatzattributOhneTypList() : base(typeof(ZusatzattributOhneTypSmart)) { }

        public dynamic Dispose() { Clear(); return null; }
        public dynamic NewZusatzattributOhneTyp() { return new ZusatzattributOhneTypSmart(); }
        public dynamic SupportsChangeNotification { get; set; }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new ZusatzattributOhneTypSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IZusatzattributOhneTyp); }
        }
    }
}
