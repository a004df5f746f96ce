// Stands in for the class WiederkehrendeBuchungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class WiederkehrendeBuchungList : List<IWiederkehrendeBuchung>, IWiederkehrendeBuchungList
    {
        public dynamic Copy() { var copy = new WiederkehrendeBuchungList(); copy.AddRange(this); return copy; }
        /// <summary>The list's data objects as rows to insert, for the data layer.</summary>
        public System.Data.DataTable DataContainer { get { return SmartObjectBase.RowsOf(this, typeof(WiederkehrendeBuchungSmart)); } }
        public dynamic NewWiederkehrendeBuchung() { return new WiederkehrendeBuchungSmart(); }
    }
}
