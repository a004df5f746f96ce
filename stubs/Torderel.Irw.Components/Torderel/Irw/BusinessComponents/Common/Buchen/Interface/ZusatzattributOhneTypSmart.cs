// Stands in for the booking data object ZusatzattributOhneTypSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ZusatzattributOhneTypSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IZusatzattributOhneTyp
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "ZusatzattributOhneTyp"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IZusatzattributOhneTyp target, IZusatzattributOhneTyp source)
        {
            CopyProperties(target, source);
        }

        public dynamic Belegidentifikator { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic Erfassungsebene { get; set; }
        public dynamic Erweiterungszaehler { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic Kontobewegungstyp { get; set; }
        public dynamic Kontorolle { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic WJ { get; set; }
        public dynamic Zusatzattributinhalt { get; set; }
        public string Zusatzattributname { get; set; }
        public dynamic Zusatzattributzaehler { get; set; }
        public dynamic Copy() { throw new NotSupportedException("ZusatzattributOhneTypSmart.Copy: not stood in"); }
    }
}
