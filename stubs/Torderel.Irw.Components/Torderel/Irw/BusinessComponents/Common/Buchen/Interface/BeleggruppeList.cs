// Stands in for the class BeleggruppeList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BeleggruppeList : List<IBeleggruppe>, IBeleggruppeList
    {
        public dynamic NewBeleggruppe() { return new Beleggruppe(); }

        /// <summary>The list's data objects as rows to insert, for the data layer.</summary>
        public System.Data.DataTable DataContainer { get { return SmartObjectBase.RowsOf(this, typeof(Beleggruppe)); } }
    }
}
