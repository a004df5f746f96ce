/*
 * Holds the names under which access permits are requested, as compile-time string constants;
 * nothing here runs or holds state, so the only contract is the text of each value. Each value is
 * a dotted path ending in a short label. Many names come in families whose last segment is Read,
 * Write or Excl, one string per access level. Code that requests or checks a permit refers to one
 * of these fields, so two callers share a permit exactly when they pass the same string. Because
 * the fields are const, each caller's compiled code carries the literal value itself rather than a
 * reference to the field.
 */
namespace Torderel.Irw.ApplicationComponents.GlobalShares
{
    /// <summary>
    /// Static, so it cannot be instantiated, and internal, so it is visible only inside its
    /// assembly. Every member is a const string compared as text, so the values must stay distinct:
    /// two fields with equal text would name one and the same permit.
    /// </summary>
    internal static class AccessPermitConstants
    {
        /// <summary>
        /// The path sits under Migration.Datentrafo, but it is only a string. Nothing ties it to an
        /// actual type at that location, so renaming or moving such a type leaves this key
        /// unchanged, and callers keep using the old text.
        /// </summary>
        internal const string IrwGlobalParameterizedExclusiveLock =
            @"Torderel.Irw.BusinessComponents.Migration.Datentrafo.IrwGlobalParameterizedExclusiveLock";

        /// <summary>
        /// Differs from IrwGlobalParameterizedExclusiveLock only in its last segment and shares the
        /// same path. A caller must reference the exact field it means, because passing the sibling
        /// requests a permit under the other name.
        /// </summary>
        internal const string IrwDatentrafoMdtExclusiveLock =
            @"Torderel.Irw.BusinessComponents.Migration.Datentrafo.IrwDatentrafoMdtExclusiveLock";

        /// <summary>
        /// First of three keys on the Stammdaten.Jahresuebernahme path. This key and
        /// IrwFibuSaldenUebergabeFolgejahr both end in Folgejahr, but they are different strings
        /// and therefore different permits.
        /// </summary>
        internal const string IrwJahresUebernahmeFolgejahr =
            @"Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.IrwJahresUebernahmeFolgejahr";

        /// <summary>
        /// Folgejahr counterpart to IrwFibuSaldenUebergabeVorjahr below; the pair differs only in
        /// that suffix. Code working in one direction must pick the matching field, since a check
        /// against the other name finds a different permit.
        /// </summary>
        internal const string IrwFibuSaldenUebergabeFolgejahr =
            @"Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.IrwFibuSaldenUebergabeFolgejahr";

        /// <summary>
        /// Shares the Stammdaten.Jahresuebernahme path with the two keys above even though it names
        /// the Vorjahr direction. The path is just text, and no lookup shown here groups keys by
        /// it.
        /// </summary>
        internal const string IrwFibuSaldenUebergabeVorjahr =
            @"Torderel.Irw.BusinessComponents.Stammdaten.Jahresuebernahme.IrwFibuSaldenUebergabeVorjahr";

        /// <summary>
        /// Begins the Opos group, whose path lies under Fibu.Opos.OposSaldenuebergabe rather than
        /// Stammdaten. It is a different string from IrwFibuSaldenUebergabeFolgejahr, although both
        /// end in SaldenUebergabeFolgejahr, so the Fibu and Opos transfers are never confused by
        /// name.
        /// </summary>
        internal const string IrwOposSaldenUebergabeFolgejahr =
            @"Torderel.Irw.BusinessComponents.Fibu.Opos.OposSaldenuebergabe.IrwOposSaldenUebergabeFolgejahr";

        /// <summary>
        /// Adds a Read suffix to IrwOposSaldenUebergabeFolgejahr. The two are separate names, so a
        /// reader requesting this key and a caller requesting the plain one use different permits
        /// unless the granting code relates them.
        /// </summary>
        internal const string IrwOposSaldenUebergabeFolgejahrRead =
            @"Torderel.Irw.BusinessComponents.Fibu.Opos.OposSaldenuebergabe.IrwOposSaldenUebergabeFolgejahrRead";

        /// <summary>
        /// Ends the group of Datentrafo, Jahresuebernahme and Opos keys. The keys that follow
        /// mostly use SystemComponents or BusinessComponents paths, and the Bestandsdienste and
        /// ContextService families end in .Read, .Write or .Excl instead of a Lock suffix.
        /// </summary>
        internal const string IrwOposSaldenUebergabeVorjahr =
            @"Torderel.Irw.BusinessComponents.Fibu.Opos.OposSaldenuebergabe.IrwOposSaldenUebergabeVorjahr";

        /// <summary>
        /// bestandsdienste: db-dienste exclusive
        /// </summary>
        internal const string IrwBestandsdiensteDbExcl =
            @"Torderel.Irw.SystemComponents.BestandsdiensteDb.Excl";

        /// <summary>
        /// bestandsdienste: bm-dienste read
        /// </summary>
        internal const string IrwBestandsdiensteBmRead = @"Torderel.Irw.SystemComponents.BestandsdiensteBm.Read";
        
        /// <summary>
        /// bestandsdienste: bm-dienste write
        /// </summary>
        internal const string IrwBestandsdiensteBmWrite = @"Torderel.Irw.SystemComponents.BestandsdiensteBm.Write";

        /// <summary>
        /// bestandsdienste: bm-dienste exclusive
        /// </summary>
        internal const string IrwBestandsdiensteBmExcl = @"Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl";

        /// <summary>
        /// bestandsdienste: bmj-dienste read
        /// </summary>
        internal const string IrwBestandsdiensteBmjRead = @"Torderel.Irw.SystemComponents.BestandsdiensteBmj.Read";

        /// <summary>
        /// bestandsdienste: bmj-dienste write
        /// </summary>
        internal const string IrwBestandsdiensteBmjWrite = @"Torderel.Irw.SystemComponents.BestandsdiensteBmj.Write";

        /// <summary>
        /// bestandsdienste: bmj-dienste exclusive
        /// </summary>
        internal const string IrwBestandsdiensteBmjExcl = @"Torderel.Irw.SystemComponents.BestandsdiensteBmj.Excl";

        /// <summary>
        /// bestandsdienste: ski-dienste read
        /// </summary>
        internal const string IrwBestandsdiensteSkiRead = @"Torderel.Irw.SystemComponents.BestandsdiensteSki.Read";

        /// <summary>
        /// bestandsdienste: ski-dienste write
        /// </summary>
        internal const string IrwBestandsdiensteSkiWrite = @"Torderel.Irw.SystemComponents.BestandsdiensteSki.Write";

        /// <summary>
        /// bestandsdienste: ski-dienste exclusive
        /// </summary>
        internal const string IrwBestandsdiensteSkiExcl = @"Torderel.Irw.SystemComponents.BestandsdiensteSki.Excl";

        /// <summary>
        /// HiOB-Funktionen: Bm.Write
        /// </summary>
        internal const string IrwContextServiceBmWrite = @"Torderel.Irw.SystemComponents.Common.ContextServiceBm.Write";

        /// <summary>
        /// HiOB-Funktionen: Bmj.Excl
        /// </summary>
        internal const string IrwContextServiceBmjExcl = @"Torderel.Irw.SystemComponents.Common.ContextServiceBmj.Excl";

        /// <summary>
        /// HiOB-Funktionen: Bmj.Write
        /// </summary>
        internal const string IrwContextServiceBmjWrite = @"Torderel.Irw.SystemComponents.Common.ContextServiceBmj.Write";

        /// <summary>
        /// senden: sicherstellen, dass nur die manuelle Sendelogik nach aussen dringt
        /// </summary>
        internal const string IrwSendDataManualLock = @"Torderel.Irw.BusinessComponents.Common.Senden.IrwSendDataManualLock";

        /// <summary>
        /// Sperre der Sdd-Erweiterung für IRW (SchnittstellenCockpit AcceptPlugins)
        /// </summary>
        internal const string IrwSddPluginLock = @"Torderel.Irw.BusinessComponents.Sdd.Common.PluginLock";

        /// <summary>
        /// Sperre der Sdd-Erweiterung für IRW (SchnittstellenCockpit AcceptPlugins, exklusive Sperre)
        /// </summary>
        internal const string IrwSddPluginExclusiveLock =
            @"Torderel.Irw.BusinessComponents.Sdd.Common.PluginExclusiveLock";

        /// <summary>
        /// Sperre der Sdd-Erweiterung bei getrenntem Eröffnen
        /// </summary>
        internal const string IrwSddPluginGetrenntEroeffnenLock = @"Torderel.Irw.BusinessComponents.Sdd.Common.PluginGetrenntEroeffnenLock";

        /// <summary>
        /// Ordner für Mahn- und Zahldaten exclusiv sperren schreibend
        /// </summary>
        internal const string IrwMwzvOrdnerWriteLock = @"Torderel.Irw.BusinessComponents.Mwzv.MahnZahl.OrdnerWrLock";

        /// <summary>
        /// Ordner für Mahn- und Zahldaten für Kopienthemanneu sperren nur lesend
        /// </summary>
        internal const string IrwMwzvOrdnerReadLock = @"Torderel.Irw.BusinessComponents.Mwzv.MahnZahl.OrdnerRdLock";

        /// <summary>
        /// Berechtigung für unbefugtes außerhalb des IRW öffnen von KLO-Mandanten
        /// </summary>
        internal const string IrwDalyDataProviderLock = @"Torderel.Irw.BusinessComponents.Common.DalyDataProviderLock";

        /// <summary>
        /// Sperrt das Öffnen eines Mandanten wenn bereits ein anderer Mandant geöffnet ist.
        /// </summary>
        internal const string IrwMainContextLock = @"Torderel.Irw.SystemComponents.Common.IrwMainContextLock";

        /// <summary>
        /// Funktionsanlage: Herunterladen von Funktionskonten
        /// </summary>
        internal const string IrwKontenplanFunktionsanlage =
            @"Torderel.Irw.BusinessComponents.Common.Kontenplan.Funktionsanlage";

        /// <summary>
        /// Stammdaten: Geschaeftspartner: Sperre zum gleichzeitigen Anlegen/Aendern von Geschaeftspartnern
        /// </summary>
        internal const string IrwStammdatenGeschaeftspartnerEdit =
            @"Torderel.Irw.BusinessComponents.Stammdaten.Common.GeschaeftspartnerEdit";

        /// <summary>
        /// Stammdaten: Geschaeftspartner: Sperre zum gleichzeitigen Anlegen/Aendern von Div. Adressen
        /// </summary>
        internal const string IrwStammdatenDivAdressEdit = @"Torderel.Irw.BusinessComponents.Stammdaten.Common.DivAdressEdit";

        /// <summary>
        /// Buchungserfassung: Schreibrechte auf Buchungsstapel
        /// </summary>
        internal const string IrwBuchenErfassungStapelWrite =
            @"Torderel.Irw.BusinessComponents.Buchen.Erfassung.StapelWrite";

        /// <summary>
        /// Buchungserfassung: getrenntes Schreiben von Buchungsstapel
        /// </summary>
        internal const string IrwBuchenErfassungStapelWriteGetrennt =
            @"Torderel.Irw.BusinessComponents.Buchen.Erfassung.StapelWriteGetrennt";

        /// <summary>
        ///  Verhindert das Öffnen einer MP1-Datenquelle wenn IRW im Demo-Mandanten ist.
        /// </summary>
        internal const string IrwMp1MandantOeffnen =
            @"Torderel.Irw.SystemComponents.Common.Mp1MandantOeffnen";

        /// <summary>
        /// UStDue: Bestandsprüfung
        /// </summary>
        internal const string IrwUStDue = @"Torderel.Irw.BusinessComponents.Fibu.UStDue";

        /// <summary>
        /// Kostenrechnung: im FibuImport darf nur der aktuelle Zeitraum oder der Eröffnungszeitraum zugeordnet werden
        /// </summary>
        internal const string IrwKostFibuImport = @"Torderel.Irw.BusinessComponents.Kost.FibuImport";

        /// <summary>
        /// Buchen Stammdatenerfassung: Schreibrechte auf Stammdaten-Buchungsstapel
        /// </summary>
        internal const string IrwBuchenStammStapelWrite =
            @"Torderel.Irw.BusinessComponents.Buchen.Erfassung.StammStapelWrite";

        /// <summary>
        /// Sperre für die Vereinbarung mit dem GP 'UST-Konsolidierung': nur ein Dienst handelt alles ab!
        /// </summary>
        internal const string IrwUstKonsolidierung =
            @"Torderel.Irw.BusinessComponents.Common.Programmverbindungen.UstKonsolidierung";

        /// <summary>
        /// Inventar: Berechnen soll nur aus einer Oberfläche gleichzeitig ausgeführt werden
        /// </summary>
        internal const string IrwAnlagInventarBerechnen =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Berechnen";

        /// <summary>
        /// Inventar: Dienste sollen nur aus einer Oberfläche gleichzeitig ausgeführt werden
        /// </summary>
        internal const string IrwAnlagInventarDienste =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Dienste";

        /// <summary>
        /// Inventar: Umsetzen soll nur aus einer Oberfläche gleichzeitig ausgeführt werden
        /// </summary>
        internal const string IrwAnlagInventarUmsetzen =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.Umsetzen";

        /// <summary>
        /// Inventar: PauschAfa soll nur aus einer Oberfläche gleichzeitig ausgeführt werden
        /// </summary>
        internal const string IrwAnlagInventarPauschAfaVert =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventar.PauschAfaVert";

        /// <summary>
        /// Inventarbrowsing: Schreibzugriff
        /// </summary>
        internal const string IrwAnlagInventarbrowsingWrite =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Inventarbrowsing.Write";

        /// <summary>
        /// Stammdatenbrowsing: Schreibzugriff
        /// </summary>
        internal const string IrwAnlagStammdatenWrite =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Stammdaten.Write";

        /// <summary>
        /// Stammdatenbrowsing: Bearbeitungsstatus
        /// </summary>
        internal const string IrwAnlagStammdatenEditingStatus =
            @"Torderel.Irw.BusinessComponents.Anlag.Auswertungen.Stammdaten.EditingStatus";
    }
}
