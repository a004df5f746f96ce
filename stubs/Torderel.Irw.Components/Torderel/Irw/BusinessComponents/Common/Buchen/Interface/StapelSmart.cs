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
        public dynamic Buchungstyp { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic Diktatkuerzel { get; set; }
        public dynamic Herkunftskennzeichen { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic PeriodeBis { get; set; }
        public dynamic PeriodeVon { get; set; }
        public dynamic Stapelbezeichnung { get; set; }
        public dynamic Stapelnummer { get; set; }
        public dynamic WJ { get; set; }
        public dynamic WjMonat { get; set; }
        public dynamic WjMonatsende { get; set; }
        public dynamic Copy() { throw new NotSupportedException("StapelSmart.Copy: not stood in"); }
    }
}
