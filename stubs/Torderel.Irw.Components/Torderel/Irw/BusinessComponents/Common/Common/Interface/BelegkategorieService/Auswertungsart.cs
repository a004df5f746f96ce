// Stands in for the enum Auswertungsart of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService
{
    public enum Auswertungsart
    {
        AlleAuswertungsarten,
        Buchungsjournal,
        Kontoblatt,
        Offenposten
    }
}
