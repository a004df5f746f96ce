// Stands in for the booking data object OposBewegungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class OposBewegungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposBewegung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "OposBewegung"; } }
        }

        public static void Copy(IOposBewegung target, IOposBewegung source)
        {
            CopyProperties(target, source);
        }

        public int MdtId { get; set; }
        public int WJ { get; set; }
        public int InsVersion { get; set; }
        public int DelVersion { get; set; }
        public dynamic Ausgleichsart { get; set; }
        public dynamic Ausgleichsnummer { get; set; }
        public dynamic Belegidentifikator { get; set; }
        public dynamic BuchungsjahrBeginn { get; set; }
        public dynamic Erweiterungszaehler { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic GegKtoFsde { get; set; }
        public dynamic Gegenkontotyp { get; set; }
        public dynamic Kontobewegungstyp { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kontorolle { get; set; }
        public dynamic Kontotyp { get; set; }
        public dynamic MBuchungsjahrBeginn { get; set; }
        public dynamic MOpBewegungID { get; set; }
        public dynamic MZuordnungsart { get; set; }
        public dynamic Mahnstufe { get; set; }
        public dynamic OpBewegungID { get; set; }
        public dynamic Postenzession { get; set; }
        public dynamic RechBlockNummer { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Vollstreckungsdatum { get; set; }
        public dynamic ZVKennzeichen { get; set; }
        public dynamic ZuordFaelligkeit { get; set; }
        public dynamic ZuordFaelligkeitArt { get; set; }
    }
}
