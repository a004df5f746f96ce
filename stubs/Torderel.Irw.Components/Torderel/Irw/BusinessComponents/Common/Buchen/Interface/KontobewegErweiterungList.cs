// Stands in for the class KontobewegErweiterungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontobewegErweiterungList : List<IKontobewegErweiterung>, IKontobewegErweiterungList
    {
        /// <summary>The list's data objects as rows to insert, for the data layer.</summary>
        public System.Data.DataTable DataContainer { get { return SmartObjectBase.RowsOf(this, typeof(KontobewegErweiterungSmart)); } }

        public dynamic NewKontobewegErweiterung() { return new KontobewegErweiterungSmart(); }
    }
}
