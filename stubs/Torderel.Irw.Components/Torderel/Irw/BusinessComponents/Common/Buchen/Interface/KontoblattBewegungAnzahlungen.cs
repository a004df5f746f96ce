// Stands in for the data object KontoblattBewegungAnzahlungen of the product (outside the repository): an account-sheet
// row of a down payment with the fiscal year and the order number and type of its additional information.
using System;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontoblattBewegungAnzahlungen : Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IKontoblattBewegungAnzahlungen
    {
        public string Auftragsnummer { get; set; }
        public DateTime? Belegdatum { get; set; }
        public int Belegidentifikator { get; set; }
        public string Belegnummer { get; set; }
        public string Belegnummer2 { get; set; }
        public short Bereichsnummer { get; set; }
        public short? Buchungstyp { get; set; }
        public string BuchungstypAnzahlung { get; set; }
        public short? BuSchluessel { get; set; }
        public char EingegSollHabenKennz { get; set; }
        public decimal EingegUmsatz { get; set; }
        public string EuLand { get; set; }
        public decimal EuSteuersatz { get; set; }
        public string EuUstidZiffernteil { get; set; }
        public short? Folgebuchungszaehler { get; set; }
        public int? Gegenkontonummer { get; set; }
        public string Herkunftskennzeichen { get; set; }
        public short? KennzGeneralumkehr { get; set; }
        public byte? Kontobewegungstyp { get; set; }
        public int Kontonummer { get; set; }
        public byte? Kontorolle { get; set; }
        public short? Kost1Dispoart { get; set; }
        public int? Kost1Disponummer { get; set; }
        public short? Kost1Kostebene { get; set; }
        public string Kost1Kostenstelle { get; set; }
        public short? Kost2Dispoart { get; set; }
        public int? Kost2Disponummer { get; set; }
        public short? Kost2Kostebene { get; set; }
        public string Kost2Kostenstelle { get; set; }
        public short? Kost3Dispoart { get; set; }
        public int? Kost3Disponummer { get; set; }
        public short? Kost3Kostebene { get; set; }
        public string Kost3Kostenstelle { get; set; }
        public string Menge1Einheit { get; set; }
        public decimal? Menge1Wert { get; set; }
        public string Menge2Einheit { get; set; }
        public decimal? Menge2Wert { get; set; }
        public int? Primanotazaehler { get; set; }
        public short? Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public int? Stapelnummer { get; set; }
        public decimal? Steuersatz { get; set; }
        public string Text { get; set; }
        public decimal Umrechnungskurs { get; set; }
        public decimal UmsatzHaben { get; set; }
        public decimal UmsatzSoll { get; set; }
        public string Waehrung { get; set; }
        public int WJ { get; set; }
        public short? WjMonat { get; set; }
        public DateTime? WjMonatsende { get; set; }
    }
}
