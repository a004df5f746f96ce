// Stands in for the class SiSkontopruefung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class SiSkontopruefung
    {
        public dynamic ErgebnisText { get; set; }
        public dynamic GueltigSkontoProz { get; set; }
        public dynamic GueltigSkontoTage { get; set; }
        public dynamic HerkunftGueltigeZB { get; set; }
        public dynamic KzMehrDatuemerZuRechnung { get; set; }
        public dynamic KzMehrZahlungsartenZuRechnung { get; set; }
        public dynamic KzSkontoErlaubt { get; set; }
        public dynamic KzZahlungsart { get; set; }
        public dynamic RechDat { get; set; }
        public dynamic Skontobetrag { get; set; }
        public dynamic Skontoprozent { get; set; }
        public dynamic SteuersatzInfo { get; set; }
        public dynamic SteuersatzInfoText { get; set; }
        public dynamic SteuersatzProzentZeichen { get; set; }
        public dynamic SteuersatzWert { get; set; }
        public dynamic TageBezeichnung { get; set; }
        public dynamic Waehrung { get; set; }
        public dynamic ZBBezeichnung { get; set; }
        public dynamic ZBFaelligkeitNr { get; set; }
        public dynamic ZBFaelligkeitTage { get; set; }
        public dynamic ZBNettoMonat { get; set; }
        public dynamic ZBNettoMonatTxt { get; set; }
        public dynamic ZBNettoTag { get; set; }
        public dynamic ZBNummer { get; set; }
        public dynamic ZBRechdat { get; set; }
        public dynamic ZBRechdat_f2 { get; set; }
        public dynamic ZBRechdat_f3 { get; set; }
        public dynamic ZBSkonto1Monat { get; set; }
        public dynamic ZBSkonto1MonatTxt { get; set; }
        public dynamic ZBSkonto1Proz { get; set; }
        public dynamic ZBSkonto1Tag { get; set; }
        public dynamic ZBSkonto2Monat { get; set; }
        public dynamic ZBSkonto2MonatTxt { get; set; }
        public dynamic ZBSkonto2Proz { get; set; }
        public dynamic ZBSkonto2Tag { get; set; }
        public dynamic ZahlDat { get; set; }
        public dynamic ZahlZeitInTagen { get; set; }
        public dynamic Zahlbetrag { get; set; }
        public dynamic Zahlungsinfo { get; set; }
        public dynamic ZahlungsinfoText { get; set; }
    }
}
