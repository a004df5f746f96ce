// Stands in for the booking data object BelegsatzSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// A voucher line kept as a plain property bag: DefinedType gives the field-name strings used
    /// for Belegsatz lookups, and both Copy methods hand off to SmartObjectBase.CopyProperties, the
    /// instance one filling a fresh BelegsatzSmart from this object. Every property is an
    /// auto-property, so an unset one reads as its type's default, such as 0, null or '\0'.
    /// </summary>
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

        public int Belegidentifikator { get; set; }
        public string Belegnummer { get; set; }
        public string Belegnummer2 { get; set; }
        public char BruttoNettoKennz { get; set; }
        public short BuSchluessel { get; set; }
        public short BuSchluesselGeneriert { get; set; }
        public int DelVersion { get; set; }
        public short EuInformationsart { get; set; }
        public string EuLand { get; set; }
        public decimal EuSteuersatz { get; set; }
        public string EuUstidZiffernteil { get; set; }
        public byte Folgebuchungstyp { get; set; }
        public short Folgebuchungszaehler { get; set; }
        public short GegenkontoKennzSteuersatz { get; set; }
        public decimal GegenkontoSteuersatz { get; set; }
        public decimal GegenkontoUmsatzNetto { get; set; }
        public decimal GegenkontoUmsatzSteuer { get; set; }
        public int Gegenkontonummer { get; set; }
        public int InsVersion { get; set; }
        public short KennzAufhebungAutomatik { get; set; }
        public short KennzAufzuteilendeVorsteuer { get; set; }
        public short KennzGeneralumkehr { get; set; }
        public byte Klassifikator { get; set; }
        public short KontoKennzSteuersatz { get; set; }
        public decimal KontoSteuersatz { get; set; }
        public decimal KontoUmsatzNetto { get; set; }
        public decimal KontoUmsatzSteuer { get; set; }
        public int Kontonummer { get; set; }
        public DateTime LieferUndLeistungsdatum { get; set; }
        public short LuLFunktionsergaenzung { get; set; }
        public short LuLSachverhalt { get; set; }
        public short LufBuchungsart { get; set; }
        public int MdtId { get; set; }
        public decimal Skonto { get; set; }
        public dynamic Skontotyp { get; set; }
        public char SollHabenKennz { get; set; }
        public byte Splittsatztyp { get; set; }
        public short Splittsatzzaehler { get; set; }
        public int Stapelidentifikator { get; set; }
        public string Text { get; set; }
        public decimal Umsatz { get; set; }
        public decimal UmsatzInBasiswaehrung { get; set; }
        public decimal UmsatzNetto { get; set; }
        public short Umsatzsteuerschluesselnummer { get; set; }
        public short UschlFunktErgZeitunabh { get; set; }
        public short UschlFunktionsergaenzung { get; set; }
        public short UschlHauptfunktionsnummer { get; set; }
        public short UschlHauptfunktionstyp { get; set; }
        public char VersteuerungsartAbw { get; set; }
        public char VersteuerungsartMpd { get; set; }
        public int WJ { get; set; }
        public string Waehrung { get; set; }
        public dynamic Copy() { var copy = new BelegsatzSmart(); CopyProperties(copy, this); return copy; }
    }
}
