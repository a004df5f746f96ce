// Stands in for the interface IKontoblattBewegungImExport of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontoblattBewegungImExport
    {
        dynamic Belegdatum { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Belegnummer { get; set; }
        dynamic Belegnummer2 { get; set; }
        dynamic Bereichsnummer { get; set; }
        dynamic BuSchluessel { get; set; }
        dynamic Buchungstyp { get; set; }
        char? EingegSollHabenKennz { get; set; }
        dynamic EingegUmsatz { get; set; }
        dynamic EuLand { get; set; }
        dynamic EuSteuersatz { get; set; }
        dynamic EuUstidZiffernteil { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic Gegenkontonummer { get; set; }
        dynamic Herkunftskennzeichen { get; set; }
        dynamic KennzGeneralumkehr { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic Kost1Dispoart { get; set; }
        dynamic Kost1Disponummer { get; set; }
        dynamic Kost1Kostebene { get; set; }
        dynamic Kost1Kostenstelle { get; set; }
        dynamic Kost2Dispoart { get; set; }
        dynamic Kost2Disponummer { get; set; }
        dynamic Kost2Kostebene { get; set; }
        dynamic Kost2Kostenstelle { get; set; }
        dynamic Kost3Dispoart { get; set; }
        dynamic Kost3Disponummer { get; set; }
        dynamic Kost3Kostebene { get; set; }
        dynamic Kost3Kostenstelle { get; set; }
        dynamic Menge1Einheit { get; set; }
        dynamic Menge1Wert { get; set; }
        dynamic Menge2Einheit { get; set; }
        dynamic Menge2Wert { get; set; }
        dynamic Primanotazaehler { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Stapelnummer { get; set; }
        dynamic Steuersatz { get; set; }
        dynamic Text { get; set; }
        dynamic Umrechnungskurs { get; set; }
        dynamic UmsatzHaben { get; set; }
        dynamic UmsatzSoll { get; set; }
        dynamic Waehrung { get; set; }
        dynamic WjMonat { get; set; }
        dynamic WjMonatsende { get; set; }
    }
}
