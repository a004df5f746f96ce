// Stands in for the interface IKontobewegung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKontobewegung
    {
        dynamic AufbauTextZusatz { get; set; }
        dynamic Belegdatum { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Belegkategorie { get; set; }
        dynamic Bereichsnummer { get; set; }
        dynamic Buchungstyp { get; set; }
        dynamic DelVersion { get; set; }
        dynamic EBKennzeichen { get; set; }
        dynamic EuSteuertatbestand { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic Gegenkontonummer { get; set; }
        dynamic InsVersion { get; set; }
        dynamic KennzEuFelder { get; set; }
        dynamic KennzEuKonto { get; set; }
        dynamic KennzGegenkontoAutomatik { get; set; }
        dynamic KennzReduzSteuersatz { get; set; }
        dynamic KennzSteuersatz { get; set; }
        dynamic KennzUschlKonto { get; set; }
        dynamic KontoAnspFunktion { get; set; }
        dynamic KontoFunktErgZeitunabh { get; set; }
        dynamic KontoFunktionsergaenzung { get; set; }
        dynamic KontoHauptfunktionsnummer { get; set; }
        dynamic KontoHauptfunktionstyp { get; set; }
        dynamic KontoSteuerrechnungstyp { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic LufBuchungsart { get; set; }
        dynamic MdtId { get; set; }
        dynamic ReduzSteuersatz { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Steuersatz { get; set; }
        dynamic Teilumsatz { get; set; }
        dynamic TextZusatz { get; set; }
        dynamic WJ { get; set; }
        dynamic WjMonat { get; set; }
        dynamic WjMonatsende { get; set; }
    }
}
