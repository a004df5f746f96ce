// Stands in for the booking data object BelegsatzSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BelegsatzSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBelegsatz
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegidentifikator { get { return "Belegidentifikator"; } }
            public string Name { get { return "Belegsatz"; } }
            public string Stapelidentifikator { get { return "Stapelidentifikator"; } }
        }

        public static void Copy(IBelegsatz target, IBelegsatz source)
        {
            CopyProperties(target, source);
        }

        public dynamic Belegidentifikator { get; set; }
        public dynamic Belegnummer { get; set; }
        public dynamic Belegnummer2 { get; set; }
        public dynamic BruttoNettoKennz { get; set; }
        public dynamic BuSchluessel { get; set; }
        public dynamic BuSchluesselGeneriert { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic EuInformationsart { get; set; }
        public dynamic EuLand { get; set; }
        public dynamic EuSteuersatz { get; set; }
        public dynamic EuUstidZiffernteil { get; set; }
        public byte Folgebuchungstyp { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic GegenkontoKennzSteuersatz { get; set; }
        public dynamic GegenkontoSteuersatz { get; set; }
        public dynamic GegenkontoUmsatzNetto { get; set; }
        public dynamic GegenkontoUmsatzSteuer { get; set; }
        public dynamic Gegenkontonummer { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic KennzAufhebungAutomatik { get; set; }
        public dynamic KennzAufzuteilendeVorsteuer { get; set; }
        public dynamic KennzGeneralumkehr { get; set; }
        public dynamic Klassifikator { get; set; }
        public dynamic KontoKennzSteuersatz { get; set; }
        public dynamic KontoSteuersatz { get; set; }
        public dynamic KontoUmsatzNetto { get; set; }
        public dynamic KontoUmsatzSteuer { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic LieferUndLeistungsdatum { get; set; }
        public dynamic LuLFunktionsergaenzung { get; set; }
        public dynamic LuLSachverhalt { get; set; }
        public dynamic LufBuchungsart { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Skonto { get; set; }
        public dynamic Skontotyp { get; set; }
        public dynamic SollHabenKennz { get; set; }
        public dynamic Splittsatztyp { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Text { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic UmsatzInBasiswaehrung { get; set; }
        public dynamic UmsatzNetto { get; set; }
        public dynamic Umsatzsteuerschluesselnummer { get; set; }
        public dynamic UschlFunktErgZeitunabh { get; set; }
        public dynamic UschlFunktionsergaenzung { get; set; }
        public dynamic UschlHauptfunktionsnummer { get; set; }
        public dynamic UschlHauptfunktionstyp { get; set; }
        public dynamic VersteuerungsartAbw { get; set; }
        public dynamic VersteuerungsartMpd { get; set; }
        public dynamic WJ { get; set; }
        public dynamic Waehrung { get; set; }
        public dynamic Copy() { throw new NotSupportedException("BelegsatzSmart.Copy: not stood in"); }
        public dynamic HasPropertyValue(dynamic a1) { throw new NotSupportedException("BelegsatzSmart.HasPropertyValue: not stood in"); }
    }
}
