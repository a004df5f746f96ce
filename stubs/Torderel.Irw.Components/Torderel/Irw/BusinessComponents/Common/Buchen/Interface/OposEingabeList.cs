// Stands in for the class OposEingabeList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class OposEingabeList : SmartObjectList<IOposEingabe>, IOposEingabeList
    {
        // Its items are OposEingabe objects, as the product's reads hand them out (the cash-discount check takes them as such).
        public OposEingabeList() : base(typeof(OposEingabe)) { }

        public dynamic NewOposEingabe() { return new OposEingabe(); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new OposEingabe();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IOposEingabe); }
        }
    }
}
