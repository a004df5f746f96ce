// Stands in for the class Funktionsstammdaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class Funktionsstammdaten
    {
        public dynamic DatumBis { get; set; }
        public dynamic DatumVon { get; set; }
        public dynamic Faktor2Typ { get; set; }
        public dynamic Fsdt { get; set; }
        public dynamic FsdtAutomFaktor2 { get; set; }
        public dynamic FsdtIndivFaktor2 { get; set; }
        public dynamic FsdtSkonto { get; set; }
        public dynamic Funktionstext { get; set; }
        public dynamic Funktionstyp { get; set; }
        public dynamic HfktErgaenzungBis { get; set; }
        public dynamic HfktErgaenzungVon { get; set; }
        public dynamic HfktNummer { get; set; }
        public dynamic HfktTyp { get; set; }
        public dynamic OffsetFsde { get; set; }
        public dynamic OposVerarbTyp { get; set; }
        public dynamic SteuerrechnTyp { get; set; }
    }
}
