// Stands in for the booking data object OposEingabeSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class OposEingabeSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposEingabe
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "OposEingabe"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IOposEingabe target, IOposEingabe source)
        {
            CopyProperties(target, source);
        }

        public int Belegidentifikator { get; set; }
        public int DelVersion { get; set; }
        public dynamic DivAdressNr { get; set; }
        public dynamic DivAdressNrEing { get; set; }
        public short Erfassungsebene { get; set; }
        public short Erweiterungszaehler { get; set; }
        public dynamic Faelligkeit { get; set; }
        public dynamic FaelligkeitEing { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public dynamic Forderungsart { get; set; }
        public dynamic ForderungsartEing { get; set; }
        public dynamic GpBankNrRW { get; set; }
        public dynamic GpBankNrRWEing { get; set; }
        public int InsVersion { get; set; }
        public byte Kontobewegungstyp { get; set; }
        public byte Kontorolle { get; set; }
        public dynamic MdtBankNrRW { get; set; }
        public dynamic MdtBankNrRWEing { get; set; }
        public int MdtId { get; set; }
        public dynamic OpNummer { get; set; }
        public dynamic OpNummerEing { get; set; }
        public dynamic OpValutadatum { get; set; }
        public dynamic Postensperre { get; set; }
        public dynamic Sachverhalt { get; set; }
        public dynamic SachverhaltEing { get; set; }
        public dynamic Skonto1Eing { get; set; }
        public dynamic Skonto2Eing { get; set; }
        public dynamic SkontobasisBetrag { get; set; }
        public dynamic SkontobasisBetragEing { get; set; }
        public dynamic Skontobetrag1 { get; set; }
        public dynamic Skontobetrag2 { get; set; }
        public dynamic Skontofrist1 { get; set; }
        public dynamic Skontofrist2 { get; set; }
        public dynamic Skontosatz1 { get; set; }
        public dynamic Skontosatz2 { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public dynamic TempSperre { get; set; }
        public dynamic VeranlagungsJahr { get; set; }
        public int WJ { get; set; }
        public dynamic ZahlBedNr { get; set; }
        public dynamic ZahlBedNrEing { get; set; }
        public dynamic Zahlweise { get; set; }
        public dynamic ZahlweiseEing { get; set; }
        public dynamic Zinssperre { get; set; }
        public dynamic ZugFaelligkeit { get; set; }
        public dynamic ZugFaelligkeitEing { get; set; }
    }
}
