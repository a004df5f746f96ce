/*
 * Gathers in one place the string keys that the booking-entry components use for their shared
 * working state, so every reader and writer of an entry refers to the same text instead of
 * repeating a literal. Each value is the namespace path plus a suffix, which keeps these keys
 * apart from keys that carry another prefix. Most keys are public and can be used from other
 * assemblies, while a small group is internal to this one. The class holds no state and needs no
 * call order; it only supplies names.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares
{
    /// <summary>
    /// Static with only const members, so it cannot be instantiated and nothing in it changes at
    /// run time. Const values are copied into each assembly that references them when that assembly
    /// is compiled. A changed public key therefore takes effect elsewhere only after those
    /// assemblies are rebuilt, and until then the old and new text name different entries.
    /// </summary>
    public static class StateConstants
    {
        /// <summary>
        /// Every key below follows this pattern: the full namespace path, a dot, then a suffix
        /// that, as with Zones here, matches the constant name. A key is identified by its whole
        /// text, so two keys are the same only if their values match character for character.
        /// </summary>
        public const string Zones = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Zones";
        public const string Ansicht = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Ansicht";
        public const string Buchungsstapel = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Buchungsstapel";
        public const string PrimanotaWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.PrimanotaWorkItem";
        public const string DigitaleBelegeBuchenWorkItem = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.DigitaleBelegeBuchenWorkItem";
        public const string Korrektur = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Korrektur";
        public const string Aufteilen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Aufteilen";
        public const string AutoAufteilen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AutoAufteilen";
        public const string AufteilenData = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AufteilenData";
        public const string IsAutoAufteilung = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.IsAutoAufteilung";
        public const string ZahlungenBuchen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ZahlungenBuchen";
        public const string RechnungenBuchen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.RechnungenBuchen";
        public const string DetailszeileTitel = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.DetailszeileTitel";
        public const string InfoZeileKorrektur = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.InfoZeileKorrektur";
        public const string InfoZeileAutoAufteilen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.InfoZeileAutoAufteilen";
        public const string InfoZeileModus = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.InfoZeileModus";
        public const string InfoZeileInfos = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.InfoZeileInfos";
        public const string InfoZeileBasisInfos = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.InfoZeileBasisInfos";
        public const string BuchenProperties = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchenProperties";
        public const string BuchenUISettings = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchenUISettings";
        public const string BelegVorbelegt = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BelegVorbelegt";
        public const string UmsatzVorbelegt = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.UmsatzVorbelegt";
        public const string IsInitializing = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.IsInitializing";
        public const string ZusatzAttributList = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ZusatzAttributList";
        public const string ModifyZusatzAttribut = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ModifyZusatzAttribut";
        public const string BeleggruppeParam = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BeleggruppeParam";
        public const string ErfassungsModus = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungsModus";
        /// <summary>
        /// Here the name and the stored text differ: the constant is AllgMdtDaten but its value
        /// ends in AllgMandantenDaten. Lookups use only the value, so renaming the constant changes
        /// nothing in stored state, while editing the value would split old and new entries apart.
        /// </summary>
        public const string AllgMdtDaten = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AllgMandantenDaten";
        public const string BuchenSession = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchenSession";
        public const string BuchenTitle = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchenTitle";
        public const string BuchungszeileContextMenu = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchungszeileContextMenu";
        public const string BuchenStapelCloseOK = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchenStapelCloseOK";
        public const string BuchenCloseOK = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchenCloseOK";
        public const string PreferedHeightAuswertungPropertySmartPart = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.PreferedHeightAuswertungPropertySmartPart";

        public const string OposNutzen = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.OposNutzen";

        public const string ShowStapelZeile = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowStapelZeile";
        public const string ShowLinkDigiBu = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowLinkDigiBu";
        public const string ShowLinkAufteilung = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowLinkAufteilung";
        public const string ShowLinkZahlungenBu = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowLinkZahlungenBu";
        public const string ShowLinkRechnungenBu = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowLinkRechnungenBu";
        public const string ShowLinkBuVorBearbeiten = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowLinkBuVorBearbeiten";
        public const string AktStapelIsBereichspezifisch = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AktStapelIsBereichspezifisch";

        public const string ShowDetailsBereich = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowDetailsBereich";
        public const string ShowKontoZeile = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowKontoZeile";
        public const string ShowKostZeile = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowKostZeile";
        public const string ShowGegenKontoZeile = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ShowGegenKontoZeile";

        public const string MaxZiCount = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.MaxZiCount";

        /// <summary>
        /// The values of these five keys have no InternalShares segment and end right after
        /// Erfassung, so they do not share the prefix of the surrounding keys. Code that builds a
        /// key by joining the common prefix with a name would not reach them, so they are
        /// referenced only through these constants.
        /// </summary>
        public const string KassenminuspruefungGeldkonto = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.KassenminuspruefungGeldkonto";
        public const string KassenminuspruefungAnfangswert = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.KassenminuspruefungAnfangswert";
        public const string KassenminuspruefungAnfangswertSH = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.KassenminuspruefungAnfangswertSH";
        public const string KassenminuspruefungBasiswaehrung = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.KassenminuspruefungBasiswaehrung";
        public const string KassenminuspruefungGeldkontoBez = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.KassenminuspruefungGeldkontoBez";

        public const string Verrechnungskonto = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Verrechnungskonto";

        public const string BuchungszeileKonfigSettings = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.BuchungszeileKonfigSettings";

        public const string AbstimmdialogData = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AbstimmdialogData";

        public const string AusstiegCheckBoxEnabled = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AusstiegCheckBoxEnabled";
        public const string AusstiegType = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.AusstiegType";
        /// <summary>
        /// From here through WtkLaenderCodes the keys are internal: only code in this assembly can
        /// name them, even though the class itself is public. Their values follow the same
        /// namespace pattern as the public keys.
        /// </summary>
        internal const string ErfassungBeendenConfig = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungBeendenConfig";
        internal const string ZabilErweiterung = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ZabilErweiterung";
        /// <summary>
        /// Belegsatz also exists in the booking-suggestion constants, but there the value carries
        /// the Vorschlag namespace. The two constants therefore hold different text and address
        /// separate entries.
        /// </summary>
        internal const string Belegsatz = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Belegsatz";
        internal const string WtkAdlCodes = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.WtkAdlCodes";
        internal const string WtkLaenderCodes = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.WtkLaenderCodes";

        public const string RuecklastschriftData = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.RuecklastschriftData";

        public const string Silent = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Silent";

        public const string Forderungsarten = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.Forderungsarten";

        public const string SkontopruefungList = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.SkontopruefungList";
        public const string DialogResult = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.DialogResult";
        public const string FocusOkButton = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.FocusOkButton";

        /// <summary>
        /// The two Waehrungsdifferenz keys share everything up to the final suffix, and only
        /// WorkingData versus Liste tells them apart.
        /// </summary>
        public const string WaehrungsdifferenzWorkingData = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.WaehrungsdifferenzWorkingData";
        public const string WaehrungsdifferenzListe = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.WaehrungsdifferenzListe";

        public const string WkbErzeugenDisableFields = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.WkbErzeugenDisableFields";

        /// <summary>
        /// The two FinreExt keys likewise differ only in their last part. A key added to this group
        /// needs a suffix that is not already used anywhere in the class.
        /// </summary>
        public const string FinreExtData = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.FinreExtData";
        public const string FinreExtDialogConfig = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.FinreExtDialogConfig";
    }
}
