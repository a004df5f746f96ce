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

        public dynamic AufbauTextZusatz { get; set; }
        public dynamic Belegdatum { get; set; }
        public dynamic Belegidentifikator { get; set; }
        public dynamic Belegkategorie { get; set; }
        public dynamic Bereichsnummer { get; set; }
        public dynamic Buchungstyp { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic EBKennzeichen { get; set; }
        public dynamic EuSteuertatbestand { get; set; }
        public dynamic Folgebuchungszaehler { get; set; }
        public dynamic Gegenkontonummer { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic KennzEuFelder { get; set; }
        public dynamic KennzEuKonto { get; set; }
        public dynamic KennzGegenkontoAutomatik { get; set; }
        public dynamic KennzReduzSteuersatz { get; set; }
        public dynamic KennzSteuersatz { get; set; }
        public dynamic KennzUschlKonto { get; set; }
        public dynamic KontoAnspFunktion { get; set; }
        public dynamic KontoFunktErgZeitunabh { get; set; }
        public dynamic KontoFunktionsergaenzung { get; set; }
        public dynamic KontoHauptfunktionsnummer { get; set; }
        public dynamic KontoHauptfunktionstyp { get; set; }
        public dynamic KontoSteuerrechnungstyp { get; set; }
        public dynamic Kontobewegungstyp { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Kontorolle { get; set; }
        public dynamic LufBuchungsart { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic ReduzSteuersatz { get; set; }
        public dynamic SollHabenKennz { get; set; }
        public dynamic Splittsatzzaehler { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic Teilumsatz { get; set; }
        public dynamic TextZusatz { get; set; }
        public dynamic WJ { get; set; }
        public dynamic WjMonat { get; set; }
        public dynamic WjMonatsende { get; set; }
    }
}
