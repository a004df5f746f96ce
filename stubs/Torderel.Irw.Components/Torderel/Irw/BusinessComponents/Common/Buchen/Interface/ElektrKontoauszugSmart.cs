// Stands in for the booking data object ElektrKontoauszugSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ElektrKontoauszugSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrKontoauszug
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegverweisidentifikator { get { return "Belegverweisidentifikator"; } }
            public string Name { get { return "ElektrKontoauszug"; } }
        }

        public static void Copy(IElektrKontoauszug target, IElektrKontoauszug source)
        {
            CopyProperties(target, source);
        }

        public dynamic Anfangsbestand { get; set; }
        public dynamic BaBuId { get; set; }
        public dynamic Bankbuchungstext { get; set; }
        public dynamic Belegverweisidentifikator { get; set; }
        public dynamic Buchungsdatum { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic Endbestand { get; set; }
        public dynamic GeschaeftspartnerBlz { get; set; }
        public dynamic GeschaeftspartnerKtoNr { get; set; }
        public dynamic Geschaeftspartnername { get; set; }
        public dynamic Geschaeftsvorgangscode { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic Kundenreferenz { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Primanotennummer { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic Valutadatum { get; set; }
        public dynamic Verwendungszweck { get; set; }
        public dynamic WJ { get; set; }
        public dynamic WaehrungAnfangsbestand { get; set; }
        public dynamic WaehrungEndbestand { get; set; }
        public dynamic WaehrungUmsatz { get; set; }
    }
}
