// Stands in for the booking data object BuchungsstapelSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BuchungsstapelSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBuchungsstapel
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "Buchungsstapel"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IBuchungsstapel target, IBuchungsstapel source)
        {
            CopyProperties(target, source);
        }

        public int Stapelidentifikator { get; set; }
        public short Stapelkategorie { get; set; }
        public dynamic Copy() { var copy = new BuchungsstapelSmart(); CopyProperties(copy, this); return copy; }
        public short Bearbeitungsstatus { get; set; }
        public byte Buchungsstapelpruefstatus { get; set; }
        public byte LetzterBelegkreis { get; set; }
        public short LfdNummer { get; set; }
        public short Unterkategorie { get; set; }
    }
}
