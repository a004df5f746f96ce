// Stands in for the booking data object ElektrRechnungsbelegSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ElektrRechnungsbelegSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrRechnungsbeleg
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegverweisidentifikator { get { return "Belegverweisidentifikator"; } }
            public string Name { get { return "ElektrRechnungsbeleg"; } }
        }

        public static void Copy(IElektrRechnungsbeleg target, IElektrRechnungsbeleg source)
        {
            CopyProperties(target, source);
        }

        public dynamic AnzahlRechnungspositionen { get; set; }
        public dynamic Belegart { get; set; }
        public dynamic Belegverweisidentifikator { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic GesamtbetragBrutto { get; set; }
        public dynamic GesamtbetragNetto { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic Kundennummer { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Name { get; set; }
        public dynamic Rechnungsdatum { get; set; }
        public dynamic Rechnungsnummer { get; set; }
        public dynamic WJ { get; set; }
        public dynamic Waehrung { get; set; }
    }
}
