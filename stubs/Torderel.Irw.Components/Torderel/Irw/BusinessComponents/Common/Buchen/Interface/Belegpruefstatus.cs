// Stands in for the enum Belegpruefstatus of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum Belegpruefstatus
    {
        // A voucher in processing (the entry screen's "locked" states 5-7, BuchungssatzBusinessObject.FindNextIncompleteBeleg).
        InBelegverarbeitungGestartet = 5,
        InBelegverarbeitungGeaendert = 6,
        InBelegverarbeitungGespeichert = 7,
        Sammelstapel
    }
}
