// Stands in for the interface IBelegsatz of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBelegsatz
    {
        dynamic Belegidentifikator { get; set; }
        dynamic Belegnummer { get; set; }
        dynamic Belegnummer2 { get; set; }
        dynamic BruttoNettoKennz { get; set; }
        dynamic BuSchluessel { get; set; }
        dynamic BuSchluesselGeneriert { get; set; }
        dynamic Copy();
        dynamic DelVersion { get; set; }
        dynamic EuInformationsart { get; set; }
        dynamic EuLand { get; set; }
        dynamic EuSteuersatz { get; set; }
        dynamic EuUstidZiffernteil { get; set; }
        byte Folgebuchungstyp { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic GegenkontoKennzSteuersatz { get; set; }
        dynamic GegenkontoSteuersatz { get; set; }
        dynamic GegenkontoUmsatzNetto { get; set; }
        dynamic GegenkontoUmsatzSteuer { get; set; }
        dynamic Gegenkontonummer { get; set; }
        dynamic HasPropertyValue(dynamic a1 = null);
        dynamic InsVersion { get; set; }
        dynamic KennzAufhebungAutomatik { get; set; }
        dynamic KennzAufzuteilendeVorsteuer { get; set; }
        dynamic KennzGeneralumkehr { get; set; }
        dynamic Klassifikator { get; set; }
        dynamic KontoKennzSteuersatz { get; set; }
        dynamic KontoSteuersatz { get; set; }
        dynamic KontoUmsatzNetto { get; set; }
        dynamic KontoUmsatzSteuer { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic LieferUndLeistungsdatum { get; set; }
        dynamic LuLFunktionsergaenzung { get; set; }
        dynamic LuLSachverhalt { get; set; }
        dynamic LufBuchungsart { get; set; }
        dynamic MdtId { get; set; }
        dynamic Skonto { get; set; }
        dynamic Skontotyp { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic Splittsatztyp { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Text { get; set; }
        dynamic Umsatz { get; set; }
        dynamic UmsatzInBasiswaehrung { get; set; }
        dynamic UmsatzNetto { get; set; }
        dynamic Umsatzsteuerschluesselnummer { get; set; }
        dynamic UschlFunktErgZeitunabh { get; set; }
        dynamic UschlFunktionsergaenzung { get; set; }
        dynamic UschlHauptfunktionsnummer { get; set; }
        dynamic UschlHauptfunktionstyp { get; set; }
        dynamic VersteuerungsartAbw { get; set; }
        dynamic VersteuerungsartMpd { get; set; }
        dynamic WJ { get; set; }
        dynamic Waehrung { get; set; }
    }
}
