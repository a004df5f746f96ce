// Stands in for the booking data object GeschaeftspartnerSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    [Serializable]
    [Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IGeschaeftspartner))]   // the partner read by list type (not the data set's Geschaeftspartner)
    public class GeschaeftspartnerSmart : Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SmartObjectBase, Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IGeschaeftspartner, IExtendedGeschaeftspartnerFuerBuchen
    {
        public static Type DefinedType
        {
            get { return typeof(GeschaeftspartnerSmart); }
        }

        public static void Copy(IGeschaeftspartner target, IGeschaeftspartner source)
        {
            CopyProperties(target, source);
        }

        public dynamic FaelligTageDeb { get; set; }
        public char GeschaeftspartnerTyp { get; set; }
        public dynamic SkontoProzDeb { get; set; }
        public dynamic Zahlart1Skonto { get; set; }
        public dynamic Zahlart1Tage { get; set; }
        public dynamic Zahlart2Skonto { get; set; }
        public dynamic Zahlart2Tage { get; set; }
        public dynamic Zahlart3TageBrutto { get; set; }
        public dynamic Zahlart4Skonto { get; set; }
        public dynamic Zahlart4Tage { get; set; }
        public dynamic Zahlart5Skonto { get; set; }
        public dynamic Zahlart5Tage { get; set; }
        public dynamic ZahlbedNrDeb { get; set; }
        public dynamic DiverseKonto { get; set; }
        public dynamic KontoBezeichnungKurz { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kundennummer { get; set; }
        public dynamic AdressatId { get; set; }
    }
}
