// Stands in for the class BUSchluesselauswahl of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public class BUSchluesselauswahl
    {
        public dynamic BUSchluessel { get; set; }
        public dynamic DatumBis { get; set; }
        public dynamic DatumVon { get; set; }
        public dynamic EuLand { get; set; }
        public dynamic F2Konto1 { get; set; }
        public dynamic F2Konto2 { get; set; }
        public dynamic F2Prozentsatz { get; set; }
        public dynamic Funktionstext { get; set; }
        public dynamic Funktionstyp { get; set; }
        public dynamic HfktErgZeitunabh { get; set; }
        public dynamic HfktErgaenzung { get; set; }
        public dynamic HfktNummer { get; set; }
        public dynamic HfktTyp { get; set; }
        public dynamic KzAufhAutom { get; set; }
        public dynamic KzAufzutVst { get; set; }
        public dynamic KzGenUmkehr { get; set; }
        public dynamic KzSteuersatz { get; set; }
        public dynamic KzZeitabhaengig { get; set; }
        public dynamic KzZweiterStsatz { get; set; }
        public dynamic LiefLeistArt { get; set; }
        public dynamic SkiKennzeichen { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic Steuersatzart { get; set; }
        public dynamic SteuersatzartStr { get; set; }
        public dynamic UstSchluessel { get; set; }
        public dynamic UstSchluesselart { get; set; }
        public dynamic ZweiterSteuersatz { get; set; }
    }
}
