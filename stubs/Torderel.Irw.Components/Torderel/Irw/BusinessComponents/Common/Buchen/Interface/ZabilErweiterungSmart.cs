// Stands in for the booking data object ZabilErweiterungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ZabilErweiterungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IZabilErweiterung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "ZabilErweiterung"; } }
            public string Splittsatzzaehler { get { return "Splittsatzzaehler"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IZabilErweiterung target, IZabilErweiterung source)
        {
            CopyProperties(target, source);
        }

        public dynamic Belegidentifikator { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic Dienstleistung { get; set; }
        public dynamic ImportExportKz { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic Land { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic WJ { get; set; }
        public dynamic Wert { get; set; }
    }
}
