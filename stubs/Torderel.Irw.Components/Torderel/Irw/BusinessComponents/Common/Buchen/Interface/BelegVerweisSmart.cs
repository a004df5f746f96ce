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
        public dynamic Belegidentifikator { get; set; }
        public dynamic Beleglink { get; set; }
        public dynamic BelegverweisIdentifikator { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Quellsystem { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Verweisart { get; set; }
        public dynamic WJ { get; set; }
    }
}
