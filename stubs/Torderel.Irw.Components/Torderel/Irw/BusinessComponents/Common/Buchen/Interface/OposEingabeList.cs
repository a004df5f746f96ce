// Stands in for the class OposEingabeList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class OposEingabeList : List<IOposEingabe>, IOposEingabeList
    {
        /// <summary>The list's data objects as rows to insert, for the data layer.</summary>
        public System.Data.DataTable DataContainer { get { return SmartObjectBase.RowsOf(this, typeof(OposEingabeSmart)); } }

        public dynamic NewOposEingabe() { return new OposEingabeSmart(); }
        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.this[int index]
        {
            get { return (Torderel.Irw.Kernel.IBaseObject)this[index]; }
        }

        Torderel.Irw.Kernel.IBaseObject Torderel.Irw.Kernel.IBaseList.NewRow()
        {
            return new OposEingabeSmart();
        }

        Type Torderel.Irw.Kernel.IBaseList.MappedType
        {
            get { return typeof(IOposEingabe); }
        }
    }
}
