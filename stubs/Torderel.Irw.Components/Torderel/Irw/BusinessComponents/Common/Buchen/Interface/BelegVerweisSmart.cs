// Stands in for the booking data object BelegVerweisSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BelegVerweisSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBelegVerweis
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "BelegVerweis"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
            public string Verweisart { get { return "Verweisart"; } }
        }

        public static void Copy(IBelegVerweis target, IBelegVerweis source)
        {
            CopyProperties(target, source);
        }

        public dynamic AufteilungAnzahlPositionen { get; set; }
        public dynamic AufteilungGesamtbetrag { get; set; }
        public dynamic AufteilungPositionsNr { get; set; }
        public int Belegidentifikator { get; set; }
        public string Beleglink { get; set; }
        public int BelegverweisIdentifikator { get; set; }
        public int DelVersion { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public int InsVersion { get; set; }
        public int MdtId { get; set; }
        public string Quellsystem { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public short Verweisart { get; set; }
        public int WJ { get; set; }
    }
}
