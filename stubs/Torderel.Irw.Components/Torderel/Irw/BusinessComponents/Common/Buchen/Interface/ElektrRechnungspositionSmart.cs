// Stands in for the booking data object ElektrRechnungspositionSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ElektrRechnungspositionSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrRechnungsposition
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegverweisidentifikator { get { return "Belegverweisidentifikator"; } }
            public string Name { get { return "ElektrRechnungsposition"; } }
        }

        public static void Copy(IElektrRechnungsposition target, IElektrRechnungsposition source)
        {
            CopyProperties(target, source);
        }

        public dynamic Artikelbezeichnung { get; set; }
        public dynamic Belegverweisidentifikator { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Menge { get; set; }
        public dynamic PositionsbetragBrutto { get; set; }
        public dynamic PositionsbetragNetto { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic WJ { get; set; }
        public dynamic ZaehlerRechnungsposition { get; set; }
    }
}
