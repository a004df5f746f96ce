// Stands in for the class SuSaEinerBuchungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class SuSaEinerBuchungList : List<SuSaEinerBuchung>, Torderel.Irw.BusinessComponents.Common.Common.Interface.ISuSaEinerBuchungList
    {
        /// <summary>The list holds its rows as they are: no changes are kept to accept.</summary>
        public void AcceptChanges() { }
        public SuSaEinerBuchung NewObject() { return new SuSaEinerBuchung(); }
    }
}
