// Stands in for the booking data object KontobewegErweiterungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class KontobewegErweiterungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IKontobewegErweiterung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "KontobewegErweiterung"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IKontobewegErweiterung target, IKontobewegErweiterung source)
        {
            CopyProperties(target, source);
        }

        public int Belegidentifikator { get; set; }
        public int DelVersion { get; set; }
        public string Erweiterungstext { get; set; }
        public decimal Erweiterungsumsatz { get; set; }
        public short Erweiterungszaehler { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public int InsVersion { get; set; }
        public byte Kontobewegungstyp { get; set; }
        public byte Kontorolle { get; set; }
        public int MdtId { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public int WJ { get; set; }
    }
}
