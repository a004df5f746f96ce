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

        public int Belegidentifikator { get; set; }
        public int DelVersion { get; set; }
        public short Dienstleistung { get; set; }
        public string ImportExportKz { get; set; }
        public int InsVersion { get; set; }
        public string Land { get; set; }
        public int MdtId { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public int WJ { get; set; }
        public decimal Wert { get; set; }
    }
}
