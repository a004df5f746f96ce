/*
 * Holds string keys that name access-permit locks. Each key is a dotted path whose segments mark
 * the area, from asset accounting to bookkeeping, batch entry and plug-ins. Many keys come as lock
 * levels for one object, marked by a final Read, Write or Excl segment; BestandsdiensteBm, Bmj and
 * Ski each have all three. Only constants are declared, so nothing here takes or releases a lock
 * or decides how the levels interact. All values are distinct, so no two constants name the same
 * lock. This namespace lacks the Anlag segment that the other constant classes use.
 */
namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
		/// <summary>
		/// Definition von verschiedenen Konstanten
		/// </summary>
	internal static class AccessPermitConstants
	{
		/// <summary>
		/// Definiert das Access-Permit-Level für den Mandanten(-Datentrafo) in MP27.
		/// </summary>
		internal const string IrwGlobalParameterizedExclusiveLock = "Torderel.Irw.BusinessComponents.Migration.Datentrafo.IrwGlobalParameterizedExclusiveLock";

		/// <summary>
		///   Definiert das Access-Permit-Level für den Mdt.
		/// </summary>
		internal const string IrwDatentrafoMdtExclusiveLock = "Torderel.Irw.BusinessComponents.Migration.Datentrafo.IrwDatentrafoMdtExclusiveLock";

		/// <summary>
		/// Access-Permit-Level, welches die Durchführung der Jahresuebernahme auf den Folgemandanten sperrt.
		/// </summary>
		internal const string IrwJahresUebernahmeFolgejahr = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.IrwJahresUebernahmeFolgejahr";
		
		/// <summary>
		/// Access-Permit-Level, welches das Senden der Fibu-Salden auf den Folgemandanten sperrt.
		/// </summary>
		internal const string IrwFibuSaldenUebergabeFolgejahr = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.IrwFibuSaldenUebergabeFolgejahr";

		/// <summary>
		/// Access-Permit-Level, welches das Senden der Fibu-Salden im IRWin ins nächste Jahr sperrt.
		/// </summary>
		internal const string IrwFibuSaldenUebergabeVorjahr = "Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.IrwFibuSaldenUebergabeVorjahr";

		/// <summary>
		/// Access-Permit-Level, welches die Opos-Salden-Übergabe auf einen Folgemandanten sperrt.
		/// </summary>
		internal const string IrwOposSaldenUebergabeFolgejahr = "Torderel.Irw.BusinessComponents.Fibu.Opos.OposSaldenuebergabe.IrwOposSaldenUebergabeFolgejahr";

		/// <summary>
		/// Access-Permit-Level, welches die Opos-Salden-Liste für Folgemandant lesen verhindert.
		/// </summary>
		internal const string IrwOposSaldenUebergabeFolgejahrRead = "Torderel.Irw.BusinessComponents.Fibu.Opos.OposSaldenuebergabe.IrwOposSaldenUebergabeFolgejahrRead";

		/// <summary>
		/// Access-Permit-Level, welches die Opos-Salden-Übergabe auf einen Vorjahrsmandanten sperrt.
		/// </summary>
		internal const string IrwOposSaldenUebergabeVorjahr = "Torderel.Irw.BusinessComponents.Fibu.Opos.OposSaldenuebergabe.IrwOposSaldenUebergabeVorjahr";

		/// <summary>
		/// Sperrt exklusiv auf die Bestandsdiensteschnittstelle des Mandantendat.
		/// </summary>
		internal const string IrwBestandsdiensteDbExcl = "Torderel.Irw.SystemComponents.BestandsdiensteDb.Excl";

		/// <summary>
		/// Sperrt lesend auf die Bestandsdiensteschnittstelle des Bestandsmanager.
		/// </summary>
		internal const string IrwBestandsdiensteBmRead = "Torderel.Irw.SystemComponents.BestandsdiensteBm.Read";

		/// <summary>
		/// Sperrt schreibend auf die Bestandsdiensteschnittstelle des Bestandsmanager.
		/// </summary>
		internal const string IrwBestandsdiensteBmWrite = "Torderel.Irw.SystemComponents.BestandsdiensteBm.Write";

		/// <summary>
		/// Sperrt exklusiv auf die Bestandsdiensteschnittstelle des Bestandsmanager.
		/// </summary>
		internal const string IrwBestandsdiensteBmExcl = "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl";

		/// <summary>
		/// Sperrt lesend auf die Bestandsdiensteschnittstelle des Bestandsmanager Jahr.
		/// </summary>
		internal const string IrwBestandsdiensteBmjRead = "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Read";

		/// <summary>
		/// Sperrt schreibend auf die Bestandsdiensteschnittstelle des Bestandsmanager Jahr.
		/// </summary>
		internal const string IrwBestandsdiensteBmjWrite = "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Write";

		/// <summary>
		/// Sperrt exklusiv auf die Bestandsdiensteschnittstelle des Bestandsmanager Jahr.
		/// </summary>
		internal const string IrwBestandsdiensteBmjExcl = "Torderel.Irw.SystemComponents.BestandsdiensteBmj.Excl";

		/// <summary>
		/// Sperrt lesend auf die Bestandsdiensteschnittstelle des Bestandsmanager Wirtschaftsjahr.
		/// </summary>
		internal const string IrwBestandsdiensteSkiRead = "Torderel.Irw.SystemComponents.BestandsdiensteSki.Read";

		/// <summary>
		/// Sperrt schreibend auf die Bestandsdiensteschnittstelle des Bestandsmanager Wirtschaftsjahr.
		/// </summary>
		internal const string IrwBestandsdiensteSkiWrite = "Torderel.Irw.SystemComponents.BestandsdiensteSki.Write";

		/// <summary>
		/// Sperrt exklusiv auf die Bestandsdiensteschnittstelle des Bestandsmanager Wirtschaftsjahr.
		/// </summary>
		internal const string IrwBestandsdiensteSkiExcl = "Torderel.Irw.SystemComponents.BestandsdiensteSki.Excl";

		/// <summary>
		/// Bestandslisten des ContextService sperren.
		/// </summary>
		internal const string IrwContextServiceBmWrite = "Torderel.Irw.SystemComponents.Common.ContextServiceBm.Write";

		/// <summary>
		/// This is the exclusive counterpart to the ContextServiceBmj Write key below, built like
		/// the BestandsdiensteBmj keys: the same path with Excl as its last segment.
		/// ContextServiceBm above has only a Write key, so the Bm and Bmj families are not
		/// symmetric. Most Anlag keys near the end end in a task name, such as Berechnen or
		/// Umsetzen, rather than in a level.
		/// </summary>
		internal const string IrwContextServiceBmjExcl = "Torderel.Irw.SystemComponents.Common.ContextServiceBmj.Excl";

		/// <summary>
		/// Bestandslisten des ContextService sperren.
		/// </summary>
		internal const string IrwContextServiceBmjWrite = "Torderel.Irw.SystemComponents.Common.ContextServiceBmj.Write";

		/// <summary>
		/// Send-Data-Punktsendungsdurchführung sperren.
		/// </summary>
		internal const string IrwSendDataManualLock = "Torderel.Irw.BusinessComponents.Common.Senden.IrwSendDataManualLock";

		/// <summary>
		/// Sdd-Plugin sperren.
		/// </summary>
		internal const string IrwSddPluginLock = "Torderel.Irw.BusinessComponents.Sdd.Common.PluginLock";

		/// <summary>
		/// Sdd-Plugin exklusiv sperren.
		/// </summary>
		internal const string IrwSddPluginExclusiveLock = "Torderel.Irw.BusinessComponents.Sdd.Common.PluginExclusiveLock";

		/// <summary>
		/// Sdd-Plugin getrenntes eröffnen sperren.
		/// </summary>
		internal const string IrwSddPluginGetrenntEroeffnenLock = "Torderel.Irw.BusinessComponents.Sdd.Common.PluginGetrenntEroeffnenLock";


		/// <summary>
		/// Mwzv-Ordnerobjekt zum Schreiben sperren.
		/// </summary>
		internal const string IrwMwzvOrdnerWriteLock = "Torderel.Irw.BusinessComponents.Mwzv.MahnZahl.OrdnerWrLock";

		/// <summary>
		/// Mwzv-Ordnerobjekt zum Lesen sperren.
		/// </summary>
		internal const string IrwMwzvOrdnerReadLock = "Torderel.Irw.BusinessComponents.Mwzv.MahnZahl.OrdnerRdLock";

		/// <summary>
		/// DalyDataService bekommt vom Eigenumsfolgenachweis kein Lock.
		/// </summary>
		internal const string IrwDalyDataProviderLock = "Torderel.Irw.BusinessComponents.Common.DalyDataProviderLock";

		/// <summary>
		/// Main-Context: Zugriff auf das globale OhDbContext lock
		/// </summary>
		internal const string IrwMainContextLock = "Torderel.Irw.SystemComponents.Common.IrwMainContextLock";

		/// <summary>
		/// funktionsanlage aus Kontenplan heraus
		/// </summary>
		internal const string IrwKontenplanFunktionsanlage = "Torderel.Irw.BusinessComponents.Common.Kontenplan.Funktionsanlage";


		/// <summary>
		/// geschaeftspartner bearbeitung: sperren des geschaeftspartners
		/// </summary>
		internal const string IrwStammdatenGeschaeftspartnerEdit = "Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerEdit";

		/// <summary>
		/// Schreibschutz ueber Dalykey/divadresse bearbeiten/audittrail sperren
		/// </summary>
		internal const string IrwStammdatenDivAdressEdit = "Torderel.Irw.BusinessComponents.Stammdaten.Common.DivAdressEdit";


		/// <summary>
		/// irwin schützten sich gegenseitig bei der neuanlage eines stapels
		/// </summary>
		internal const string IrwBuchenErfassungStapelWrite = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.StapelWrite";

		/// <summary>
		/// getrennt an bei Umstapeln
		/// </summary>
		internal const string IrwBuchenErfassungStapelWriteGetrennt = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.StapelWriteGetrennt";

		/// <summary>
		/// verhindert, dass ein mandant von zwei irwin-instanzen parallel geöffnet wird
		/// </summary>
		internal const string IrwMp1MandantOeffnen = "Torderel.Irw.SystemComponents.Common.Mp1MandantOeffnen";

		/// <summary>
		/// Zusammenfassende Meldung
		/// </summary>
		internal const string IrwUStDue = "Torderel.Irw.BusinessComponents.Fibu.UStDue";

		/// <summary>
		/// sperrt Primanota während des Import der Kostenstellenbuchungsdaten
		/// </summary>
		internal const string IrwKostFibuImport = "Torderel.Irw.BusinessComponents.Kost.FibuImport";

		/// <summary>
		/// sperrt Konten/Debikre während des Speichern der fibu
		/// </summary>
		internal const string IrwBuchenStammStapelWrite = "Torderel.Irw.BusinessComponents.Buchen.Erfassung.StammStapelWrite";

		/// <summary>
		/// Exklusives Sperren Konsolidierung, wenn USt-Konsolidierungsprogramm gestartet wird
		/// </summary>
		internal const string IrwUstKonsolidierung = "Torderel.Irw.BusinessComponents.Common.Programmverbindungen.UstKonsolidierung";

		/// <summary>
		/// AnlagInventare: Berechnen von Buchung - erfolgreich erfasst und Bewertung - laufendes Jahr
		/// </summary>
		internal const string IrwAnlagInventarBerechnen = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Berechnen";

		/// <summary>
		/// AnlagInventare: Dienste ausführen - erfolgreich erfasst und Bewertung - laufendes Jahr
		/// </summary>
		internal const string IrwAnlagInventarDienste = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Dienste";

		/// <summary>
		/// AnlagInventare: Umsetzen - erfolgreich erfasst und Bewertung - laufendes Jahr
		/// </summary>
		internal const string IrwAnlagInventarUmsetzen = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Umsetzen";

		/// <summary>
		/// AnlagInventare: Pauschalabschreibungen verteilen - erfolgreich erfasst und Bewertung - laufendes Jahr
		/// </summary>
		internal const string IrwAnlagInventarPauschAfaVert = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.PauschAfaVert";

		/// <summary>
		/// AnlagInventarBrowsing: Inventarbrowsing - bearbeiten, anlegen/kopieren
		/// </summary>
		internal const string IrwAnlagInventarbrowsingWrite = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventarbrowsing.Write";

		/// <summary>
		/// AnlagStammdaten: Stammdaten - bearbeiten, anlegen/kopieren
		/// </summary>
		internal const string IrwAnlagStammdatenWrite = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Stammdaten.Write";

		/// <summary>
		/// AnlagStammdatenEditingStatus: EditingStatus - bearbeiten, anlegen/kopieren
		/// </summary>
		internal const string IrwAnlagStammdatenEditingStatus = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Stammdaten.EditingStatus";
	}
}
