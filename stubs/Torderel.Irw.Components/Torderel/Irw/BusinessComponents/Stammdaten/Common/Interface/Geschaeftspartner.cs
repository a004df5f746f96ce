// Stands in for the class Geschaeftspartner of the product outside the repository: the business partner as a data object
// of a data set (IGeschaeftspartnerVerwaltungService.Get), its values the columns of its row; only what the Buchen/Fibu parts use.
using System;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class Geschaeftspartner : DataObject, IGeschaeftspartner
    {
        public dynamic FaelligTageDeb { get { return this["FaelligTageDeb"]; } set { this["FaelligTageDeb"] = value; } }

        public char GeschaeftspartnerTyp
        {
            get { string typ = Convert.ToString(this["GeschaeftspartnerTyp"]); return string.IsNullOrEmpty(typ) ? ' ' : typ[0]; }
            set { this["GeschaeftspartnerTyp"] = value.ToString(); }
        }

        public dynamic SkontoProzDeb { get { return this["SkontoProzDeb"]; } set { this["SkontoProzDeb"] = value; } }
        public dynamic Zahlart1Skonto { get { return this["Zahlart1Skonto"]; } set { this["Zahlart1Skonto"] = value; } }
        public dynamic Zahlart1Tage { get { return this["Zahlart1Tage"]; } set { this["Zahlart1Tage"] = value; } }
        public dynamic Zahlart2Skonto { get { return this["Zahlart2Skonto"]; } set { this["Zahlart2Skonto"] = value; } }
        public dynamic Zahlart2Tage { get { return this["Zahlart2Tage"]; } set { this["Zahlart2Tage"] = value; } }
        public dynamic Zahlart3TageBrutto { get { return this["Zahlart3TageBrutto"]; } set { this["Zahlart3TageBrutto"] = value; } }
        public dynamic Zahlart4Skonto { get { return this["Zahlart4Skonto"]; } set { this["Zahlart4Skonto"] = value; } }
        public dynamic Zahlart4Tage { get { return this["Zahlart4Tage"]; } set { this["Zahlart4Tage"] = value; } }
        public dynamic Zahlart5Skonto { get { return this["Zahlart5Skonto"]; } set { this["Zahlart5Skonto"] = value; } }
        public dynamic Zahlart5Tage { get { return this["Zahlart5Tage"]; } set { this["Zahlart5Tage"] = value; } }
        public dynamic ZahlbedNrDeb { get { return this["ZahlbedNrDeb"]; } set { this["ZahlbedNrDeb"] = value; } }
        public dynamic DiverseKonto { get { return this["DiverseKonto"]; } set { this["DiverseKonto"] = value; } }
        public dynamic KontoBezeichnungKurz { get { return this["KontoBezeichnungKurz"]; } set { this["KontoBezeichnungKurz"] = value; } }
        public dynamic Kontonummer { get { return this["Kontonummer"]; } set { this["Kontonummer"] = value; } }
        public dynamic Kundennummer { get { return this["Kundennummer"]; } set { this["Kundennummer"] = value; } }
        public dynamic AdressatId { get { return this["AdressatId"]; } set { this["AdressatId"] = value; } }
    }
}
