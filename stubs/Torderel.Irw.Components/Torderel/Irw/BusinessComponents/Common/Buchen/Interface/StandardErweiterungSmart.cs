// Stands in for the booking data object StandardErweiterungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class StandardErweiterungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IStandardErweiterung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "StandardErweiterung"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IStandardErweiterung target, IStandardErweiterung source)
        {
            CopyProperties(target, source);
        }

        public dynamic AnzBelegverweisDigital { get; set; }
        public dynamic AnzBelegverweisElektr { get; set; }
        public dynamic AnzZusatzAttrOhneTyp { get; set; }
        public int Belegidentifikator { get; set; }
        public int DelVersion { get; set; }
        public short Erfassungsebene { get; set; }
        public short Erweiterungszaehler { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public dynamic Gewicht { get; set; }
        public dynamic Gewichtseinheit { get; set; }
        public int InsVersion { get; set; }
        public byte Kontobewegungstyp { get; set; }
        public byte Kontorolle { get; set; }
        public dynamic Kost1Dispoart { get; set; }
        public int? Kost1Disponummer { get; set; }
        public dynamic Kost1Kostebene { get; set; }
        public dynamic Kost1Kostenstelle { get; set; }
        public dynamic Kost2Dispoart { get; set; }
        public int? Kost2Disponummer { get; set; }
        public dynamic Kost2Kostebene { get; set; }
        public dynamic Kost2Kostenstelle { get; set; }
        public dynamic Kost3Dispoart { get; set; }
        public dynamic Kost3Disponummer { get; set; }
        public dynamic Kost3Kostebene { get; set; }
        public dynamic Kost3Kostenstelle { get; set; }
        public dynamic KostDatum { get; set; }
        public dynamic MBIdentifikator { get; set; }
        public int MdtId { get; set; }
        public dynamic Menge1Einheit { get; set; }
        public dynamic Menge1Wert { get; set; }
        public dynamic Menge2Einheit { get; set; }
        public dynamic Menge2Wert { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public dynamic Stueck { get; set; }
        public int WJ { get; set; }
    }
}
