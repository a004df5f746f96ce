/*
 * Lists the keys under which resource data sets are looked up, one public const string per
 * functional area. The class holds no state and only supplies the text. A caller passes one of
 * these values to a resource lookup, so the value must match the key the resources are registered
 * under, and two areas given the same text would read the same resources. Most values start with
 * Irw.ApplicationComponents and end either in ResourceData or in an area name.
 */
namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
    /// <summary>
    /// Members marked public in an internal class are still limited to the containing assembly.
    /// Because they are const, every use is compiled with the literal text.
    /// </summary>
    internal static class ResourceDataHandlerKeys
    {
        /// <summary>
        /// The Ahk key lives under the Fibu path even though the field name does not say so. Choose
        /// the field by its name and copy the value exactly rather than rebuilding it from the path
        /// pattern.
        /// </summary>
        public const string AhkAuswertungen = "Irw.ApplicationComponents.Fibu.Ahk";
        public const string Anlag = "Irw.ApplicationComponents.Anlag.ResourceData";
        public const string Bilanz = "Irw.ApplicationComponents.Bilanz.ResourceData";
        public const string Buchen = "Irw.ApplicationComponents.Buchen.ResourceData";
        public const string BusinessComponentsStandardUI = "Irw.ApplicationComponents.Common.ResourceData.StandardUI";
        /// <summary>
        /// The Common value is the leading text of several other keys here, for example the
        /// Kontenplan and Senden keys. Each one is still its own key as a whole string, so these
        /// are distinct resource sets.
        /// </summary>
        public const string Common = "Irw.ApplicationComponents.Common.ResourceData";
        public const string CommonBestandsmanager = "Irw.ApplicationComponents.Common.Bestandsmanager";
        public const string CommonKRManager = "Irw.ApplicationComponents.Common.KRManager";
        public const string CommonBuchenContextMenu = "Irw.ApplicationComponents.Common.BuchenContextMenu";
        public const string CommonBuchungsdetails = "Irw.ApplicationComponents.Common.Buchungsdetails";
        public const string CommonBuchungsstapelAuswahl = "Irw.ApplicationComponents.Common.ResourceData.BuchungsstapelAuswahl";
        public const string CommonKontenplan = "Irw.ApplicationComponents.Common.ResourceData.Kontenplan";
        public const string CommonKonsolidierung = "Irw.ApplicationComponents.Common.Konsolidierung";
        public const string CommonKontenstapel = "Irw.ApplicationComponents.Common.KontenStapel";
        public const string CommonSelectFromList = "Irw.ApplicationComponents.Common.SelectFromList";
        public const string CommonSenden = "Irw.ApplicationComponents.Common.ResourceData.Senden";
        public const string CommonHolen = "Irw.ApplicationComponents.Common.ResourceData.Holen";
        public const string CommonStandardMenuNewWindow = "Irw.ApplicationComponents.Common.ResourceData.StandardMenuNewWindow";
        public const string CommonSystemComponents = "Irw.ApplicationComponents.Common.ResourceData.SystemComponents";
        public const string CommonSystemComponentsImportExport = "Irw.ApplicationComponents.Common.ResourceData.SystemComponents.ImportExport";
        public const string CommonZeitraumNavigator = "Irw.ApplicationComponents.Common.ResourceData.ZeitraumNavigator";
        /// <summary>
        /// This is the only key outside the Irw.ApplicationComponents prefix. It names
        /// Torderel.Framework.Resources.CommonResources, so Dfl points at framework-level resources
        /// rather than an IRW area.
        /// </summary>
        public const string Dfl = "Torderel.Framework.Resources.CommonResources";
        public const string Fibu = "Irw.ApplicationComponents.Fibu.ResourceData";
        public const string FibuArbeitskonto = "Irw.ApplicationComponents.Fibu.Arbeitskonto";
        public const string FibuBuchungsuebersicht = "Irw.ApplicationComponents.Fibu.Buchungsuebersicht";
        public const string FibuBwaAuswertung = "Irw.ApplicationComponents.Fibu.BwaAuswertung";
        public const string FibuCommon = "Irw.ApplicationComponents.Fibu.Common";
        public const string FibuKontoblatt = "Irw.ApplicationComponents.Fibu.Kontoblatt";
        public const string FibuAusziffernDialog = "Irw.ApplicationComponents.Fibu.AusziffernDialog";
        public const string FibuKontoJahresUebersicht = "Irw.ApplicationComponents.Fibu.KontoJahresUebersicht";
        public const string FibuBuchungsstatistik = "Irw.ApplicationComponents.Fibu.Buchungsstatistik";
        /// <summary>
        /// Unlike its Fibu neighbours, FibuOpos ends in OposResourceData rather than in the bare
        /// area name. When adding a related key, copy this exact form instead of following the
        /// neighbouring pattern.
        /// </summary>
        public const string FibuOpos = "Irw.ApplicationComponents.Fibu.OposResourceData";
        public const string FibuControllingReport = "Irw.ApplicationComponents.Fibu.FibuControllingReport";
        public const string FibuUstva = "Irw.ApplicationComponents.Fibu.FibuUstva";
        public const string FibuUstElftel = "Irw.ApplicationComponents.Fibu.FibuUstElftel";
        public const string FibuZufame = "Irw.ApplicationComponents.Fibu.FibuZufame";
        public const string KassenBankBericht = "Irw.ApplicationComponents.Fibu.KassenBankBericht";
        public const string Kost = "Irw.ApplicationComponents.Kost.ResourceData";
        public const string Migration = "Irw.ApplicationComponents.Migration.ResourceData";
        public const string ProgrammEinstellungen = "Irw.ApplicationComponents.Common.ProgrammEinstellungen";
        public const string ProgrammVerbindungen = "Irw.ApplicationComponents.Common.ProgrammVerbindungen";
        public const string KonsolidierungsAssistent = "Irw.ApplicationComponents.Common.KonsolidierungsAssistent";
        public const string Reporting = "Irw.ApplicationComponents.Reporting.ResourceData";
        public const string Sdd = "Irw.ApplicationComponents.Sdd.ResourceData";
        public const string Stammdaten = "Irw.ApplicationComponents.Stammdaten.ResourceData";
        /// <summary>
        /// The Stammdaten sub-areas insert a segment before ResourceData. StammdatenBu and
        /// StammdatenOpos are therefore not the Stammdaten key with something appended, and a
        /// lookup by Stammdaten never reaches them.
        /// </summary>
        public const string StammdatenBu = "Irw.ApplicationComponents.Stammdaten.BuSchluessel.ResourceData";
        public const string StammdatenOpos = "Irw.ApplicationComponents.Stammdaten.Opos.ResourceData";
        public const string Reports = "Irw.ApplicationComponents.Reports.ResourceData";
        public const string LufAuswertungen = "Irw.ApplicationComponents.Luf.ResourceData";
        public const string Kommunal = "Irw.ApplicationComponents.Kommunal.ResourceData";
    }
}
