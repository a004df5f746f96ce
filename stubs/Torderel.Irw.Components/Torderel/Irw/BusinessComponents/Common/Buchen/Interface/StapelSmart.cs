// Stands in for the booking data object StapelSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class StapelSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IStapel
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "Stapel"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IStapel target, IStapel source)
        {
            CopyProperties(target, source);
        }

        public short Bereichsnummer { get; set; }
        public short Stapelinhaltsart { get; set; }
        public int Stapelidentifikator { get; set; }
        public short Buchungstyp { get; set; }
        public int DelVersion { get; set; }
        public string Diktatkuerzel { get; set; }
        public string Herkunftskennzeichen { get; set; }
        public int InsVersion { get; set; }
        public int MdtId { get; set; }
        public DateTime PeriodeBis { get; set; }
        public DateTime PeriodeVon { get; set; }
        public string Stapelbezeichnung { get; set; }
        public string Stapelnummer { get; set; }
        public int WJ { get; set; }
        public short WjMonat { get; set; }
        public DateTime WjMonatsende { get; set; }
        public dynamic Copy() { var copy = new StapelSmart(); CopyProperties(copy, this); return copy; }
    }
}
