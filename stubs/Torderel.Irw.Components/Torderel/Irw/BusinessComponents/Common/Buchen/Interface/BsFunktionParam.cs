// Stands in for the class BsFunktionParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsFunktionParam
    {
        public BsFunktionParam()
        {
        }

        /// <summary>The function of a main-function type, number and supplement, whatever its date.</summary>
        public BsFunktionParam(short hfktTyp, short hfktNummer, short hfktErgaenzung)
        {
            HfktTyp = hfktTyp;
            HfktNummer = hfktNummer;
            HfktErgaenzung = hfktErgaenzung;
            Selektionsmenge = Selektion.Ohne_Datum;
        }

        /// <summary>Which functions to read: all active ones, of a type, of a type and number, also of a supplement, ...</summary>
        public enum Selektion
        {
            AlleAktiven,
            Nur_Typ,
            Nur_Typ_Typnummer,
            Ohne_Datum,
            Ohne_F2Kz
        }

        public DateTime Datum { get; set; }
        public short HfktErgaenzung { get; set; }
        public short HfktNummer { get; set; }
        public short HfktTyp { get; set; }
        public Selektion Selektionsmenge { get; set; }
    }
}
