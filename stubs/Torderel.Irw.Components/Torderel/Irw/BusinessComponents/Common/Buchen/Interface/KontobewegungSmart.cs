// Stands in for the booking data object KontobewegungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class KontobewegungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IKontobewegung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "Kontobewegung"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IKontobewegung target, IKontobewegung source)
        {
            CopyProperties(target, source);
        }

        public byte AufbauTextZusatz { get; set; }
        public DateTime Belegdatum { get; set; }
        public int Belegidentifikator { get; set; }
        public short Belegkategorie { get; set; }
        public short Bereichsnummer { get; set; }
        public short Buchungstyp { get; set; }
        public int DelVersion { get; set; }
        public short EBKennzeichen { get; set; }
        public byte EuSteuertatbestand { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public int Gegenkontonummer { get; set; }
        public int InsVersion { get; set; }
        public short KennzEuFelder { get; set; }
        public short KennzEuKonto { get; set; }
        public short KennzGegenkontoAutomatik { get; set; }
        public short KennzReduzSteuersatz { get; set; }
        public short KennzSteuersatz { get; set; }
        public short KennzUschlKonto { get; set; }
        public byte KontoAnspFunktion { get; set; }
        public short KontoFunktErgZeitunabh { get; set; }
        public short KontoFunktionsergaenzung { get; set; }
        public short KontoHauptfunktionsnummer { get; set; }
        public byte KontoHauptfunktionstyp { get; set; }
        public byte KontoSteuerrechnungstyp { get; set; }
        public byte Kontobewegungstyp { get; set; }
        public int Kontonummer { get; set; }
        public byte Kontorolle { get; set; }
        public short LufBuchungsart { get; set; }
        public int MdtId { get; set; }
        public decimal ReduzSteuersatz { get; set; }
        public char SollHabenKennz { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public decimal Steuersatz { get; set; }
        public decimal Teilumsatz { get; set; }
        public string TextZusatz { get; set; }
        public int WJ { get; set; }
        public short WjMonat { get; set; }
        public DateTime WjMonatsende { get; set; }
    }
}
