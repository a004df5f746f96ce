// Stands in for the booking data object BelegSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BelegSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBeleg
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Belegkategorie { get { return "Belegkategorie"; } }
            public string Belegpruefstatus { get { return "Belegpruefstatus"; } }
            public string Name { get { return "Beleg"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IBeleg target, IBeleg source)
        {
            CopyProperties(target, source);
        }

        public dynamic Belegart { get; set; }
        public dynamic Belegdatum { get; set; }
        public dynamic Beleggruppenzaehler { get; set; }
        public dynamic Belegidentifikator { get; set; }
        public dynamic Belegkategorie { get; set; }
        public dynamic Belegkreis { get; set; }
        public dynamic Belegpruefstatus { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic EBKennzeichen { get; set; }
        public dynamic Herkunftskennzeichen { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic LastModifiedVersion { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Primanotazaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Umrechnungskurs { get; set; }
        public dynamic WJ { get; set; }
        public dynamic WaehrungPreis { get; set; }
        public dynamic Copy() { throw new NotSupportedException("BelegSmart.Copy: not stood in"); }
        public dynamic HasPropertyValue(dynamic a1) { throw new NotSupportedException("BelegSmart.HasPropertyValue: not stood in"); }
    }
}
