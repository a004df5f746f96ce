// Stands in for the class UstSchluesselStammdaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public class UstSchluesselStammdaten
    {
        public dynamic F2Konto1 { get; set; }
        public dynamic F2Konto2 { get; set; }
        public dynamic F2Prozentsatz { get; set; }
        public dynamic HfktErgaenzung { get; set; }
        public dynamic HfktNummer { get; set; }
        public dynamic HfktTyp { get; set; }
        public dynamic KzUnsichtbar { get; set; }
        public dynamic SkiKennzeichen { get; set; }
        public dynamic UstSchluessel { get; set; }
        public dynamic UstSchluesselart { get; set; }
    }
}
