// Stands in for the interface IKontobewegung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontobewegung
    {
        byte AufbauTextZusatz { get; set; }
        DateTime Belegdatum { get; set; }
        int Belegidentifikator { get; set; }
        short Belegkategorie { get; set; }
        short Bereichsnummer { get; set; }
        short Buchungstyp { get; set; }
        int DelVersion { get; set; }
        short EBKennzeichen { get; set; }
        byte EuSteuertatbestand { get; set; }
        short Folgebuchungszaehler { get; set; }
        int Gegenkontonummer { get; set; }
        int InsVersion { get; set; }
        short KennzEuFelder { get; set; }
        short KennzEuKonto { get; set; }
        short KennzGegenkontoAutomatik { get; set; }
        short KennzReduzSteuersatz { get; set; }
        short KennzSteuersatz { get; set; }
        short KennzUschlKonto { get; set; }
        byte KontoAnspFunktion { get; set; }
        short KontoFunktErgZeitunabh { get; set; }
        short KontoFunktionsergaenzung { get; set; }
        short KontoHauptfunktionsnummer { get; set; }
        byte KontoHauptfunktionstyp { get; set; }
        byte KontoSteuerrechnungstyp { get; set; }
        byte Kontobewegungstyp { get; set; }
        int Kontonummer { get; set; }
        byte Kontorolle { get; set; }
        short LufBuchungsart { get; set; }
        int MdtId { get; set; }
        decimal ReduzSteuersatz { get; set; }
        char SollHabenKennz { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        decimal Steuersatz { get; set; }
        decimal Teilumsatz { get; set; }
        string TextZusatz { get; set; }
        int WJ { get; set; }
        short WjMonat { get; set; }
        DateTime WjMonatsende { get; set; }
    }
}
