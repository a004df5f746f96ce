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

        public string Belegart { get; set; }
        public DateTime Belegdatum { get; set; }
        public short Beleggruppenzaehler { get; set; }
        public int Belegidentifikator { get; set; }
        public short Belegkategorie { get; set; }
        public byte Belegkreis { get; set; }
        public byte Belegpruefstatus { get; set; }
        public int DelVersion { get; set; }
        public short EBKennzeichen { get; set; }
        public string Herkunftskennzeichen { get; set; }
        public int InsVersion { get; set; }
        public int LastModifiedVersion { get; set; }
        public int MdtId { get; set; }
        public int Primanotazaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public decimal Umrechnungskurs { get; set; }
        public int WJ { get; set; }
        public string WaehrungPreis { get; set; }
        public dynamic Copy() { var copy = new BelegSmart(); CopyProperties(copy, this); return copy; }
    }
}
