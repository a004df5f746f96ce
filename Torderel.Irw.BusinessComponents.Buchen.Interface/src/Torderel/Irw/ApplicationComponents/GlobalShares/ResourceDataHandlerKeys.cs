namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
    /// <summary>
    /// Diese Consts definieren die Resources-Schlüssel der Lokalisierungsdateien.
    /// </summary>
    internal static class ResourceDataHandlerKeys
    {
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.Bestandsmanager</c></value>
        /// </summary>
        public const string CommonBestandsmanager = "Irw.ApplicationComponents.Common.Bestandsmanager";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.KRManager</c></value>
        /// </summary>
        public const string CommonKRManager = "Irw.ApplicationComponents.Common.KRManager";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.BuchenContextMenu</c></value>
        /// </summary>
        public const string CommonBuchenContextMenu = "Irw.ApplicationComponents.Common.BuchenContextMenu";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.Buchungsdetails</c></value>
        /// </summary>
        public const string CommonBuchungsdetails = "Irw.ApplicationComponents.Common.Buchungsdetails";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.BuchungsstapelAuswahl</c></value>
        /// </summary>
        public const string CommonBuchungsstapelAuswahl = "Irw.ApplicationComponents.Common.ResourceData.BuchungsstapelAuswahl";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.Kontenplan</c></value>
        /// </summary>
        public const string CommonKontenplan = "Irw.ApplicationComponents.Common.ResourceData.Kontenplan";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.Konsolidierung</c></value>
        /// </summary>
        public const string CommonKonsolidierung = "Irw.ApplicationComponents.Common.Konsolidierung";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.KontenStapel</c></value>
        /// </summary>
        public const string CommonKontenstapel = "Irw.ApplicationComponents.Common.KontenStapel";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.SelectFromList</c></value>
        /// </summary>
        public const string CommonSelectFromList = "Irw.ApplicationComponents.Common.SelectFromList";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.Senden</c></value>
        /// </summary>
        public const string CommonSenden = "Irw.ApplicationComponents.Common.ResourceData.Senden";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.Holen</c></value>
        /// </summary>
        public const string CommonHolen = "Irw.ApplicationComponents.Common.ResourceData.Holen";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.StandardMenuNewWindow</c></value>
        /// </summary>
        public const string CommonStandardMenuNewWindow = "Irw.ApplicationComponents.Common.ResourceData.StandardMenuNewWindow";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.SystemComponents</c></value>
        /// </summary>
        public const string CommonSystemComponents = "Irw.ApplicationComponents.Common.ResourceData.SystemComponents";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.SystemComponents.ImportExport</c></value>
        /// </summary>
        public const string CommonSystemComponentsImportExport = "Irw.ApplicationComponents.Common.ResourceData.SystemComponents.ImportExport";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.ZeitraumNavigator</c></value>
        /// </summary>
        public const string CommonZeitraumNavigator = "Irw.ApplicationComponents.Common.ResourceData.ZeitraumNavigator";
        /// <summary>
        /// <value><c>Torderel.Framework.Resources.CommonResources</c></value>
        /// </summary>
        public const string Dfl = "Torderel.Framework.Resources.CommonResources";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Anlag.ResourceData</c></value>
        /// </summary>
        public const string Anlag = "Irw.ApplicationComponents.Anlag.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Bilanz.ResourceData</c></value>
        /// </summary>
        public const string Bilanz = "Irw.ApplicationComponents.Bilanz.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Buchen.ResourceData</c></value>
        /// </summary>
        public const string Buchen = "Irw.ApplicationComponents.Buchen.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData.StandardUI</c></value>
        /// </summary>
        public const string BusinessComponentsStandardUI = "Irw.ApplicationComponents.Common.ResourceData.StandardUI";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ResourceData</c></value>
        /// </summary>
        public const string Common = "Irw.ApplicationComponents.Common.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.Ahk</c></value>
        /// </summary>
        public const string AhkAuswertungen = "Irw.ApplicationComponents.Fibu.Ahk";
		/// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.ResourceData</c></value>
        /// </summary>
        public const string Fibu = "Irw.ApplicationComponents.Fibu.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.Arbeitskonto</c></value>
        /// </summary>
        public const string FibuArbeitskonto = "Irw.ApplicationComponents.Fibu.Arbeitskonto";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.Buchungsuebersicht</c></value>
        /// </summary>
        public const string FibuBuchungsuebersicht = "Irw.ApplicationComponents.Fibu.Buchungsuebersicht";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.BwaAuswertung</c></value>
        /// </summary>
        public const string FibuBwaAuswertung = "Irw.ApplicationComponents.Fibu.BwaAuswertung";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.Common</c></value>
        /// </summary>
        public const string FibuCommon = "Irw.ApplicationComponents.Fibu.Common";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.Kontoblatt</c></value>
        /// </summary>
        public const string FibuKontoblatt = "Irw.ApplicationComponents.Fibu.Kontoblatt";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.AusziffernDialog</c></value>
        /// </summary>
        public const string FibuAusziffernDialog = "Irw.ApplicationComponents.Fibu.AusziffernDialog";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.KontoJahresUebersicht</c></value>
        /// </summary>
        public const string FibuKontoJahresUebersicht = "Irw.ApplicationComponents.Fibu.KontoJahresUebersicht";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.Buchungsstatistik</c></value>
        /// </summary>
        public const string FibuBuchungsstatistik = "Irw.ApplicationComponents.Fibu.Buchungsstatistik";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.OposResourceData</c></value>
        /// </summary>
        public const string FibuOpos = "Irw.ApplicationComponents.Fibu.OposResourceData";
		/// <summary>
		/// <value><c>Irw.ApplicationComponents.Fibu.FibuControllingReport</c></value>
		/// </summary>
		public const string FibuControllingReport = "Irw.ApplicationComponents.Fibu.FibuControllingReport";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.FibuUstva</c></value>
        /// </summary>
        public const string FibuUstva = "Irw.ApplicationComponents.Fibu.FibuUstva";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.FibuUstElftel</c></value>
        /// </summary>
        public const string FibuUstElftel = "Irw.ApplicationComponents.Fibu.FibuUstElftel";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.FibuZufame</c></value>
        /// </summary>
        public const string FibuZufame = "Irw.ApplicationComponents.Fibu.FibuZufame";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Fibu.KassenBankBericht</c></value>
        /// </summary>
        public const string KassenBankBericht = "Irw.ApplicationComponents.Fibu.KassenBankBericht";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Kost.ResourceData</c></value>
        /// </summary>
        public const string Kost = "Irw.ApplicationComponents.Kost.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Migration.ResourceData</c></value>
        /// </summary>
        public const string Migration = "Irw.ApplicationComponents.Migration.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ProgrammEinstellungen</c></value>
        /// </summary>
        public const string ProgrammEinstellungen = "Irw.ApplicationComponents.Common.ProgrammEinstellungen";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.ProgrammVerbindungen</c></value>
        /// </summary>
        public const string ProgrammVerbindungen = "Irw.ApplicationComponents.Common.ProgrammVerbindungen";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Common.KonsolidierungsAssistent</c></value>
        /// </summary>
        public const string KonsolidierungsAssistent = "Irw.ApplicationComponents.Common.KonsolidierungsAssistent";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Reporting.ResourceData</c></value>
        /// </summary>
        public const string Reporting = "Irw.ApplicationComponents.Reporting.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Sdd.ResourceData</c></value>
        /// </summary>
        public const string Sdd = "Irw.ApplicationComponents.Sdd.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Stammdaten.ResourceData</c></value>
        /// </summary>
        public const string Stammdaten = "Irw.ApplicationComponents.Stammdaten.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Stammdaten.BuSchluessel.ResourceData</c></value>
        /// </summary>
        public const string StammdatenBu = "Irw.ApplicationComponents.Stammdaten.BuSchluessel.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Stammdaten.Opos.ResourceData</c></value>
        /// </summary>
        public const string StammdatenOpos = "Irw.ApplicationComponents.Stammdaten.Opos.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Reports.ResourceData</c></value>
        /// </summary>
        public const string Reports = "Irw.ApplicationComponents.Reports.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Luf.ResourceData</c></value>
        /// </summary>
        public const string LufAuswertungen = "Irw.ApplicationComponents.Luf.ResourceData";
        /// <summary>
        /// <value><c>Irw.ApplicationComponents.Kommunal.ResourceData</c></value>
        /// </summary>
        public const string Kommunal = "Irw.ApplicationComponents.Kommunal.ResourceData";
    }
}
