namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
	/// <summary>
	///   Definiert alle möglichen ResourcenHandler-Schlüssel. Falls ein neuer ResourceDataHandlerKey eingebracht wird,
	///   dann wird ein Eintrag in dieser Klasse erzeugt / geändert.
	/// </summary>
	internal static class ResourceDataHandlerKeys
	{
		/// <summary>
		///   ResourceId für die Ahk-Komponente.
		/// </summary>
		public const string AhkAuswertungen
			= "Irw.ApplicationComponents.Fibu.Ahk";

		/// <summary>
		/// Resourcenklasse für die Anlagenbuchhaltung
		/// </summary>
		public const string Anlag
			= "Irw.ApplicationComponents.Anlag.ResourceData";

		/// <summary>
		///   ResourceId für die Bilanz-Prototyp-Komponente.
		/// </summary>
		public const string Bilanz
			= "Irw.ApplicationComponents.Bilanz.ResourceData";

		/// <summary>
		///   ResourceId für die Buchen-Komponente.
		/// </summary>
		public const string Buchen
			= "Irw.ApplicationComponents.Buchen.ResourceData";

		/// <summary>
		///   ResourceId für die StandardUI-Komponente.
		/// </summary>
		public const string BusinessComponentsStandardUI
			= "Irw.ApplicationComponents.Common.ResourceData.StandardUI";

		/// <summary>
		/// Für Allgemeine IRWin-Sachen
		/// </summary>
		public const string Common
			= "Irw.ApplicationComponents.Common.ResourceData";

		/// <summary>
		/// ResourceClasse Bestandsmanager
		/// </summary>
		public const string CommonBestandsmanager
			= "Irw.ApplicationComponents.Common.Bestandsmanager";

		/// <summary>
		/// ResourceClasse KRManager
		/// </summary>
		public const string CommonKRManager
			= "Irw.ApplicationComponents.Common.KRManager";

		/// <summary>
		/// ResourceClasse Buchen Kontextmenu
		/// </summary>
		public const string CommonBuchenContextMenu
			= "Irw.ApplicationComponents.Common.BuchenContextMenu";

		/// <summary>
		/// ResourceClasse Buchungsdetails
		/// </summary>
		public const string CommonBuchungsdetails
			= "Irw.ApplicationComponents.Common.Buchungsdetails";

		/// <summary>
		/// ResourceClasse BuchungsstapelAuswahl
		/// </summary>
		public const string CommonBuchungsstapelAuswahl
			= "Irw.ApplicationComponents.Common.ResourceData.BuchungsstapelAuswahl";

		/// <summary>
		/// ResourceClasse Kontenplan
		/// </summary>
		public const string CommonKontenplan
			= "Irw.ApplicationComponents.Common.ResourceData.Kontenplan";

		/// <summary>
		/// ResourceClasse Konsolidierugn
		/// </summary>
		public const string CommonKonsolidierung
			= "Irw.ApplicationComponents.Common.Konsolidierung";

		/// <summary>
		/// ResourceClasse Kontenstapelbestandsbearbeitung
		/// </summary>
		public const string CommonKontenstapel
			= "Irw.ApplicationComponents.Common.KontenStapel";

		/// <summary>
		/// ResourceClasse Common.SelectFromList
		/// </summary>
		public const string CommonSelectFromList
			= "Irw.ApplicationComponents.Common.SelectFromList";

		/// <summary>
		/// ResourceClasse Senden
		/// </summary>
		public const string CommonSenden
			= "Irw.ApplicationComponents.Common.ResourceData.Senden";

		/// <summary>
		/// ResourceClasse Holen
		/// </summary>
		public const string CommonHolen
            = "Irw.ApplicationComponents.Common.ResourceData.Holen";

		/// <summary>
		/// ResourceClasse StandardMenu NewWindow
		/// </summary>
		public const string CommonStandardMenuNewWindow
			= "Irw.ApplicationComponents.Common.ResourceData.StandardMenuNewWindow";

		/// <summary>
		/// ResourceClasse Systemkomponenten
		/// </summary>
		public const string CommonSystemComponents
			= "Irw.ApplicationComponents.Common.ResourceData.SystemComponents";

		/// <summary>
		/// ResourceClasse Systemkomponenten ImportExport
		/// </summary>
		public const string CommonSystemComponentsImportExport
			= "Irw.ApplicationComponents.Common.ResourceData.SystemComponents.ImportExport";

		/// <summary>
		/// ResourceClasse Zeitraumnavigator
		/// </summary>
		public const string CommonZeitraumNavigator
			= "Irw.ApplicationComponents.Common.ResourceData.ZeitraumNavigator";

		/// <summary>
		/// ResourceId-Label (Name)
		/// </summary>
		public const string Dfl
			= "Torderel.Framework.Resources.CommonResources";

		/// <summary>
		///   ResourceId für die Fibu-Komponente.
		/// </summary>
		public const string Fibu
			= "Irw.ApplicationComponents.Fibu.ResourceData";
		/// <summary>
		///   ResourceId für die Arbeitskonto-Komponente.
		/// </summary>
		public const string FibuArbeitskonto
			= "Irw.ApplicationComponents.Fibu.Arbeitskonto";
		/// <summary>
		///   ResourceId für die Buchungsuebersicht-Komponente.
		/// </summary>
		public const string FibuBuchungsuebersicht
			= "Irw.ApplicationComponents.Fibu.Buchungsuebersicht";

		/// <summary>
		///   ResourceId für die FibuBwaAuswertung-Komponente.
		/// </summary>
		public const string FibuBwaAuswertung
			= "Irw.ApplicationComponents.Fibu.BwaAuswertung";

		/// <summary>
		///   ResourceId für die common-Komponente.
		/// </summary>
		public const string FibuCommon
			= "Irw.ApplicationComponents.Fibu.Common";

		/// <summary>
		///   ResourceId für die Kontoblatt-Komponente.
		/// </summary>
		public const string FibuKontoblatt
			= "Irw.ApplicationComponents.Fibu.Kontoblatt";

		/// <summary>
		///   ResourceId für die Auszifferndialog-Komponente.
		/// </summary>
		public const string FibuAusziffernDialog
			= "Irw.ApplicationComponents.Fibu.AusziffernDialog";

		/// <summary>
		///   ResourceId für die KontojahresUebersicht-Komponente.
		/// </summary>
		public const string FibuKontoJahresUebersicht
			= "Irw.ApplicationComponents.Fibu.KontoJahresUebersicht";

		/// <summary>
		///   ResourceId für die Buchungsstatistik-Komponente.
		/// </summary>
		public const string FibuBuchungsstatistik
			= "Irw.ApplicationComponents.Fibu.Buchungsstatistik";

		/// <summary>
		///   ResourceId für die Opos-Komponente.
		/// </summary>
		public const string FibuOpos
			= "Irw.ApplicationComponents.Fibu.OposResourceData";

		/// <summary>
		///   ResourceId für die Fibu-Controlling-Reporte.
		/// </summary>
		public const string FibuControllingReport
			= "Irw.ApplicationComponents.Fibu.FibuControllingReport";

		/// <summary>
		///   ResourceId für die Ustva-Komponente.
		/// </summary>
		public const string FibuUstva
			= "Irw.ApplicationComponents.Fibu.FibuUstva";

		/// <summary>
		///   ResourceId für die FibuUstElftel-Komponente.
		/// </summary>
		public const string FibuUstElftel
			= "Irw.ApplicationComponents.Fibu.FibuUstElftel";

		/// <summary>
		///   ResourceId für die FibuZufame-Komponente, Titel + Startdialogtexte
		/// </summary>
		public const string FibuZufame
			= "Irw.ApplicationComponents.Fibu.FibuZufame";

		/// <summary>
		///   ResourceId für die KassenBankBericht-Komponente.
		/// </summary>
		public const string KassenBankBericht
			= "Irw.ApplicationComponents.Fibu.KassenBankBericht";

		/// <summary>
		///   ResourceId für die Kostenrechnung-Komponente.
		/// </summary>
		public const string Kost
			= "Irw.ApplicationComponents.Kost.ResourceData";
		/// <summary>
		///   ResourceId für die Migration-Komponente.
		/// </summary>
		public const string Migration
			= "Irw.ApplicationComponents.Migration.ResourceData";

		/// <summary>
		///   ResourceId für die ProgrammEinstellungen-Komponente.
		/// </summary>
		public const string ProgrammEinstellungen
			= "Irw.ApplicationComponents.Common.ProgrammEinstellungen";

		/// <summary>
		///   ResourceId für die ProgrammVerbindungen-Komponente.
		/// </summary>
		public const string ProgrammVerbindungen
			= "Irw.ApplicationComponents.Common.ProgrammVerbindungen";

		/// <summary>
		///   ResourceId für die KonsolidierungsAssistent-Komponente.
		/// </summary>
		public const string KonsolidierungsAssistent
			= "Irw.ApplicationComponents.Common.KonsolidierungsAssistent";

		/// <summary>
		///   ResourceId für die Reporting-Komponente.
		/// </summary>
		public const string Reporting
			= "Irw.ApplicationComponents.Reporting.ResourceData";

		/// <summary>
		///   ResourceId für die StandardDienste-Komponente.
		/// </summary>
		public const string Sdd
			= "Irw.ApplicationComponents.Sdd.ResourceData";

		/// <summary>
		///   ResourceId für die Stammdaten-Komponente.
		/// </summary>
		public const string Stammdaten
			= "Irw.ApplicationComponents.Stammdaten.ResourceData";

		/// <summary>
		///   Zus&auml;tzliche Resource-Files werden in eigene Dlls
		///   ausgelagert (swap out). F&uuml;r einige davon unterst&uuml;tzen wir
		///   LCID-Fallback vom regionalen Untertyp auf den Grundtyp.
		///   BU-Texte sind jetzt in einer vom Kernel verwalteten Inis
		///   hinterlegt. Kommunal ist als normaler Resource-Swap-Out
		///   in der Stammdaten-DLL untergebracht.
		/// </summary>
		public const string StammdatenBu
			= "Irw.ApplicationComponents.Stammdaten.BuSchluessel.ResourceData";

		/// <summary>
		///   ResourceId für die StammdatenOpos-Komponente.
		/// </summary>
		public const string StammdatenOpos
			= "Irw.ApplicationComponents.Stammdaten.Opos.ResourceData";

		/// <summary>
		///   ResourceId f&uuml;r die Reports-Komponente.
		/// </summary>
		public const string Reports
			= "Irw.ApplicationComponents.Reports.ResourceData";

		/// <summary>
		/// Resourcenklasse f&uuml;r die L.u.F.-Auswertungen.
		/// </summary>
		public const string LufAuswertungen
			= "Irw.ApplicationComponents.Luf.ResourceData";
		/// <summary>
		/// Kommunalanbindung
		/// </summary>
		public const string Kommunal
			= "Irw.ApplicationComponents.Kommunal.ResourceData";
	}
}
