// Stands in for the booking data object ElektrZahlsatzSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ElektrZahlsatzSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrZahlsatz
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegverweisidentifikator { get { return "Belegverweisidentifikator"; } }
            public string Name { get { return "ElektrZahlsatz"; } }
        }

        public static void Copy(IElektrZahlsatz target, IElektrZahlsatz source)
        {
            CopyProperties(target, source);
        }

        public dynamic Belegverweisidentifikator { get; set; }
        public dynamic Buchungsdatum { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic GeschaeftspartnerBlz { get; set; }
        public dynamic GeschaeftspartnerKtoNr { get; set; }
        public dynamic Geschaeftspartnername { get; set; }
        public dynamic Geschaeftsvorgangscode { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic Valutadatum { get; set; }
        public dynamic Verwendungszweck { get; set; }
        public dynamic WJ { get; set; }
        public dynamic Waehrung { get; set; }
    }
}
