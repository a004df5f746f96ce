// Stands in for the class IrwBelegSatz of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    /// <summary>
    /// All fields of one voucher record are untyped dynamic properties without checks, so any value
    /// can be assigned and is read back unchanged; nothing is computed, converted or validated
    /// here.
    /// </summary>
    public class IrwBelegSatz
    {
        public dynamic BelegIdentifikator { get; set; }
        public dynamic Beleglink { get; set; }
        public dynamic KontoBewegungen { get; set; }
        public dynamic ListZusatzInformationen { get; set; }
        public dynamic Quellsystem { get; set; }
        public dynamic UmsatzNetto { get; set; }
        public dynamic BelegKategorie { get; set; }
        public dynamic BelegNummer { get; set; }
        public dynamic BelegNummer2 { get; set; }
        public dynamic Belegdatum { get; set; }
        public dynamic BruttoNettoKennzeichen { get; set; }
        public dynamic BuSchluessel { get; set; }
        public dynamic EBKennzeichen { get; set; }
        public dynamic EuInformationsart { get; set; }
        public dynamic EuLand { get; set; }
        public dynamic EuSteuersatz { get; set; }
        public dynamic EuUstidZiffernteil { get; set; }
        public dynamic Folgebuchungstyp { get; set; }
        public dynamic Folgebuchungszähler { get; set; }
        public dynamic Splittsatzzähler { get; set; }
        public dynamic Forderungsart { get; set; }
        public dynamic GegenkontoSteuersatz { get; set; }
        public dynamic Gegenkontonummer { get; set; }
        public dynamic GpBankNrRW { get; set; }
        public dynamic KennzAufhebungAutomatik { get; set; }
        public dynamic KennzAufzuteilendeVorsteuer { get; set; }
        public dynamic KennzGeneralumkehr { get; set; }
        public dynamic KontoSteuersatz { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kost1Kostenstelle { get; set; }
        public dynamic Kost2Kostenstelle { get; set; }
        public dynamic LieferUndLeistungsdatum { get; set; }
        public dynamic LuLFunktionsergaenzung { get; set; }
        public dynamic LuLSachverhalt { get; set; }
        public dynamic MdtBankNrRW { get; set; }
        public dynamic Menge1Einheit { get; set; }
        public dynamic Menge1Wert { get; set; }
        public dynamic SollHabenKennzeichen { get; set; }
        public dynamic Text { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic Umsatzsteuerschluesselnummer { get; set; }
        public dynamic UschlFunktionsergaenzung { get; set; }
        public dynamic UschlHauptfunktionsnummer { get; set; }
        public dynamic UschlHauptfunktionstyp { get; set; }
    }
}
