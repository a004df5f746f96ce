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

        public dynamic Stapelidentifikator { get; set; }
        public dynamic Stapelkategorie { get; set; }
        public dynamic Copy() { throw new NotSupportedException("BuchungsstapelSmart.Copy: not stood in"); }
        public dynamic Bearbeitungsstatus { get; set; }
        public dynamic Buchungsstapelpruefstatus { get; set; }
        public dynamic LetzterBelegkreis { get; set; }
        public dynamic LfdNummer { get; set; }
        public dynamic Unterkategorie { get; set; }
    }
}
