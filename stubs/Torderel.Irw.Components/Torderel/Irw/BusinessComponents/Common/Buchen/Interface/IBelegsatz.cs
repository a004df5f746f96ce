// Stands in for the interface IBelegsatz of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBelegsatz
    {
        int Belegidentifikator { get; set; }
        string Belegnummer { get; set; }
        string Belegnummer2 { get; set; }
        char BruttoNettoKennz { get; set; }
        short BuSchluessel { get; set; }
        short BuSchluesselGeneriert { get; set; }
        dynamic Copy();
        bool HasPropertyValue(string name);
        int DelVersion { get; set; }
        short EuInformationsart { get; set; }
        string EuLand { get; set; }
        decimal EuSteuersatz { get; set; }
        string EuUstidZiffernteil { get; set; }
        byte Folgebuchungstyp { get; set; }
        short Folgebuchungszaehler { get; set; }
        short GegenkontoKennzSteuersatz { get; set; }
        decimal GegenkontoSteuersatz { get; set; }
        decimal GegenkontoUmsatzNetto { get; set; }
        decimal GegenkontoUmsatzSteuer { get; set; }
        int Gegenkontonummer { get; set; }
        int InsVersion { get; set; }
        short KennzAufhebungAutomatik { get; set; }
        short KennzAufzuteilendeVorsteuer { get; set; }
        short KennzGeneralumkehr { get; set; }
        byte Klassifikator { get; set; }
        short KontoKennzSteuersatz { get; set; }
        decimal KontoSteuersatz { get; set; }
        decimal KontoUmsatzNetto { get; set; }
        decimal KontoUmsatzSteuer { get; set; }
        int Kontonummer { get; set; }
        DateTime LieferUndLeistungsdatum { get; set; }
        short LuLFunktionsergaenzung { get; set; }
        short LuLSachverhalt { get; set; }
        short LufBuchungsart { get; set; }
        int MdtId { get; set; }
        decimal Skonto { get; set; }
        dynamic Skontotyp { get; set; }
        char SollHabenKennz { get; set; }
        byte Splittsatztyp { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        string Text { get; set; }
        decimal Umsatz { get; set; }
        decimal UmsatzInBasiswaehrung { get; set; }
        decimal UmsatzNetto { get; set; }
        short Umsatzsteuerschluesselnummer { get; set; }
        short UschlFunktErgZeitunabh { get; set; }
        short UschlFunktionsergaenzung { get; set; }
        short UschlHauptfunktionsnummer { get; set; }
        short UschlHauptfunktionstyp { get; set; }
        char VersteuerungsartAbw { get; set; }
        char VersteuerungsartMpd { get; set; }
        int WJ { get; set; }
        string Waehrung { get; set; }
    }
}
