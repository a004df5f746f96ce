/*
 * Supplies the key names for the booking-suggestion feature's shared state; each value is this
 * feature's namespace path plus a suffix equal to the constant name.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares
{
    /// <summary>
    /// Internal, so these keys are reachable only inside this assembly. The public modifier on each
    /// member cannot make it visible beyond the class's own accessibility.
    /// </summary>
    internal static class StateConstants
    {
        public const string VorschlagList = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.VorschlagList";
        public const string Beleg = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.Beleg";
        public const string BelegVerweis = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.BelegVerweis";
        public const string Kontoauszug = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.Kontoauszug";
        public const string Kassenbeleg = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.Kassenbeleg";
        public const string Zahlsatz = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.Zahlsatz";
        public const string Rechnungsbeleg = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.Rechnungsbeleg";
        public const string RechnungsPositionList = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.RechnungsPositionList";
        public const string SteuerPositionList = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.SteuerPositionList";
        public const string BelegKey = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.BelegKey";
        public const string ZahlungsauftragMode = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.ZahlungsauftragMode";
        /// <summary>
        /// Same suffix as the Belegsatz key of the booking-entry constants, yet the Vorschlag
        /// prefix makes the two values unequal, so an entry stored under one key is never found
        /// under the other.
        /// </summary>
        public const string Belegsatz = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.Belegsatz";
        public const string ComplianceProtokoll = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.ComplianceProtokoll";
        public const string BelegnummerVisible = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.BelegnummerVisible";
        public const string ImportFile = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.ImportFile";
        public const string SammlerPositionen = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.SammlerPositionen";

        /// <summary>
        /// Like every key here, this one differs from its neighbour SammlerPositionen only in the
        /// text after the last dot.
        /// </summary>
        public const string SammlerMeldung = "Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.SammlerMeldung";
    }
}
