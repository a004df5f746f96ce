/*
 * Holds the tool's persisted options as one XML document with the root element
 * BestandsmanagerSetup: nearly every option is a flat attribute, while the archive version details
 * sit in a nested Standarddaten element. XmlSerializer first runs the parameterless constructor
 * and then copies over only the attributes and elements present in the XML, so the values set in
 * the constructor act as defaults for any option a stored setup lacks. Options the constructor
 * leaves alone start as false, 0 or null. For example, CheckShowMaxResultMultiSelect and
 * CheckShowMaxResultSingleSelect are 0, and ReorgCleanupMode and ImportWithConflictStrategyOnError
 * are null unless the XML supplies them.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup
{
    using System;
    using System.Xml.Serialization;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

    /// <summary>Einstellungen für den Bestandsmanager</summary>
    [Serializable]
    [XmlRoot("BestandsmanagerSetup")]
    public sealed class BestandsmanagerSetupXml : IBestandsmanagerSetup
    {
        /// <summary>Initialisiert eine neue Instanz der BestandsmanagerSetupXml-Klasse</summary>
        public BestandsmanagerSetupXml()
        {
            // The chained assignment evaluates from the right, so ImportDbmPro is set to true
            // first and that same value passes leftwards to ExportWithDbmPro, UseIrwImportDialog
            // and UseIrwExportDialog. With these defaults, a setup whose XML lacks the four
            // attributes still uses the IRW dialogs and the DbmPro export and import functions;
            // only an explicit false in the XML turns them off. No DefaultValue attribute is
            // declared, so XmlSerializer writes every bool attribute when saving, and a saved
            // setup always carries explicit values for these options.
            this.UseIrwExportDialog = this.UseIrwImportDialog = this.ExportWithDbmPro = this.ImportDbmPro = true;
            // The import-side checks default to on: the plausibility run at the end of an import,
            // the handling of assigned data, the check for existing assignments when an
            // Ordnungsbegriff is deleted, and the validity check of transaction-related OR table
            // entries. Turning any of them off needs an explicit false in the stored XML, so an
            // empty or freshly created setup keeps all four active.
            this.CallImportPlausis = this.ImportZugeordneteDaten = this.CheckZuordnungenOnDelete = this.ValidateOrdnungsbegriffe = true;
            // Area and asset handling also defaults to on. Missing OE_VerwaltBereich entries are
            // created for OE_WRG and OE_KREIS data, including the asset variants, OE for assets
            // are created anew when none exist, and the asset JUe call runs on import.
            // AnlagAbJahr, DatenHolenWithWinKrw and DatenHolenWithWinAnlag, which sit beside these
            // options, are not set here and so start as false.
            this.CreateMissingBereiche = this.CreateMissingBereicheAnlag = this.ReCreateEmptyAnlag = this.CallAnlagJUe = true;
            // ExtendTablesWithGueltigkeit starts true. The reorg flags, UseDBLockEscalation,
            // UseDBTransaction and the experimental import options such as
            // ImportWithOptimizedTmpTableAndSTP and ImportWithBulkCopy2TmpTable are not set here,
            // so they stay false until the XML enables them.
            this.ExtendTablesWithGueltigkeit = true;
            // Standarddaten is created here, so it is never null on a new setup. A stored setup
            // without a Standarddaten element deserializes with this empty instance, whose version
            // and archive name strings are all null. When the element is present, XmlSerializer
            // assigns a freshly deserialized instance in its place. Its IsInitialized flag is
            // XmlIgnore, so it is false on every instance produced here or by deserialization, and
            // it becomes true only when other code sets it.
            this.Standarddaten = new BestandsmanagerStdDataXml();
        }

        /// <summary>Standard-Daten</summary>
        public BestandsmanagerStdDataXml Standarddaten { get; set; }

        /// <summary>Verwende Database.Lock für Table Lock Escalation (normal verwendet der Exporter direktes SQL)
        /// </summary>
        [XmlAttribute]
        public bool UseDBLockEscalation { get; set; }

        /// <summary>Verwende Database.TransSta - Database.TransEnd um auch SQL-Commands in einer DB-Transaktion
        /// zusammenzufassen. (normal verwendet der Exporter ExecSqlCommand)</summary>
        [XmlAttribute]
        public bool UseDBTransaction { get; set; }

        /// <summary>Beim Zippen von XML-Files verwende alten Export über COffileData.
        /// Hinweis: Die Memory-Clean-Methode DNetStreamFile.CXDat2XmlConvert.ArbeitsfeldLoeschen() muss auf
        /// true stehen, damit der Export die korrekten Memory-Daten hat.</summary>
        [XmlAttribute]
        public bool UseOldStyleDynaZip { get; set; }

        /// <summary>Ist bei der Exportaktion der IRW-Dialog definiert verwenden</summary>
        [XmlAttribute]
        public bool UseIrwExportDialog { get; set; }

        /// <summary>Ist bei der Importaktion der IRW-Dialog definiert verwenden</summary>
        [XmlAttribute]
        public bool UseIrwImportDialog { get; set; }

        /// <summary>Funktion DbmPro_SUC_COpen_ExportMDB verwenden?</summary>
        [XmlAttribute]
        public bool ExportWithDbmPro { get; set; }

        /// <summary>Funktion DbmPro_SUC_COpen_ImportMDB verwenden?</summary>
        [XmlAttribute]
        public bool ImportDbmPro { get; set; }

        /// <summary>Aktion: Das nach dem Kopieren von Daten die EO's des Mandanten sortiert werden</summary>
        [XmlAttribute]
        public bool ReorgDataInEO { get; set; }

        /// <summary>Aktion: Das nach dem Kopieren von Daten die Tx-REC-Daten des Mandanten sortiert werden</summary>
        [XmlAttribute]
        public bool ReorgDataInDB { get; set; }

        /// <summary>Aktion: Das nach dem Kopieren von Daten die Reorg-Aktion CleanUp mit gegebenen Modus ausgeführt wird (z.B. ''RecyJobs''</summary>
        [XmlAttribute]
        public string ReorgCleanupMode { get; set; }

        /// <summary>Aktion: Das nach dem Kopieren von Daten die fehlenden VerwaltSKI's angelegt werden</summary>
        [XmlAttribute]
        public bool ReorgVerwaltSKI { get; set; }

        /// <summary>Aktion: Das nach dem Kopieren von Daten die fehlenden OE_WRG- und VerwaltBereich-Zuordnungen angelegt werden</summary>
        [XmlAttribute]
        public bool ReorgBereiche { get; set; }

        /// <summary>Vorselektion im Export für Prüfen es sollen nur fehlerhafte EO's angezeigt werden</summary>
        [XmlAttribute]
        public bool CheckShowOnlyErrorEntries { get; set; }

        /// <summary>Prüfung: MultiSelect (ShowMultiSelect): Max.  Anzahl der Datensätze im GroupBox ''AuswahlGB'' für ';' durch'
        /// Besser keinen Überlauf im Eingabe-Feld überschreiten. Eingabe größer 0, für unbegrenzt einfach negatives Zeichen eingeben</summary>
        [XmlAttribute]
        public int CheckShowMaxResultMultiSelect { get; set; }

        /// <summary>Prüfung: SingleSelect (ShowSelect): Max.  Anzahl der Datensätze im GroupBox ''AuswahlGB'' für ';' durch'
        /// Besser keinen Überlauf im Eingabe-Feld überschreiten. Eingabe größer 0, für unbegrenzt einfach negatives Zeichen eingeben</summary>
        [XmlAttribute]
        public int CheckShowMaxResultSingleSelect { get; set; }

        /// <summary>Exporte in das Dnstdata-Verzeichnis für BMJ-Betätigung. Hier der erste zu dient 4-stelliger Jahreswert z.B. 2001</summary>
        [XmlAttribute]
        public int CheckOnlyBmjSinceYear { get; set; }

        /// <summary>Exporte von Kopier-Tabellen: Bei Wirtschaftsjahr-Selektionen WG und KRW zusätzliche Tabellen mit Wirtschaftsjahr Begin/Ende Datum verwenden</summary>
        [XmlAttribute]
        public bool ExportWjTablesWithWjBegEnd { get; set; }

        /// <summary>Am Ende des Imports ''Aktion: Importplausis'': CallImportPlausis: PL ndich auszuführen</summary>
        [XmlAttribute]
        public bool CallImportPlausis { get; set; }

        /// <summary>Import: Zugeordnete Daten im Import behandeln. Wenn es sich bei den zugeordneten Daten um OE_VerwaltEO,OE_KON oder OE_Wrg Daten
        /// handelt, dann vor dem Import jeweils Abfragen ob diese Daten gleiche wie auf der IRW-Datenbank sind. Wenn ja dann kann importiert werden</summary>
        [XmlAttribute]
        public bool ImportZugeordneteDaten { get; set; }

        /// <summary>Aktion ''Löschen'': Beim Löschen eines Ordnungsbegriffs auf eventuell vorhandene Zuordnungen prüfen</summary>
        [XmlAttribute]
        public bool CheckZuordnungenOnDelete { get; set; }

        /// <summary>Aktion ''Plausi'': Prüft transaktionsbezogene OR-Tabellen-Einträge auf falsch Gültigkeit</summary>
        [XmlAttribute]
        public bool ValidateOrdnungsbegriffe { get; set; }

        /// <summary>Wird bei einem ''Mandant-Komplett''-Import die Aktion ''Schattenbestand auf Mandanten anlegen'' nach dem Ende dieser Aktion immer aufgerufen</summary>
        [XmlAttribute]
        public bool ImportMandantWithSchattenbestand { get; set; }

        /// <summary>Aktion ''Daten löschen'': Zusätzlich nach dem Daten löschen der DELETE-Stored-Procedures des Schattenbestandes aufrufen (z.B: SP_OL_DE_MD, SP_OL_DE_MD_WJ)</summary>
        [XmlAttribute]
        public bool DeleteSchattenbestand { get; set; }

        /// <summary>Export: Beim Zippen aus den DynaZip-Tabellen nur die Mandanten/Jahr-Daten in den Recycler kopieren die in der Selektion sind</summary>
        [XmlAttribute]
        public bool CopySelective2Recycler { get; set; }

        /// <summary>Zusätzliche Konflikt-Behandlung als Aktion ''Daten einspielen'' aktiv</summary>
        [XmlAttribute]
        public bool ImportWithConflictStrategy { get; set; }

        /// <summary>Die ''OnError-Strategie'' wenn ein Konflikt bei ''Daten einspielen'' auftritt ''Stop,NoOverwrite,Overwrite,TxRight,JahrGewinnt,Skip,Error'' </summary>
        [XmlAttribute]
        public string ImportWithConflictStrategyOnError { get; set; }

        /// <summary>Übernachdem Einspielen der Daten die Transaktionsdaten in OE_TX und OE_TXOnline nach den Validierungsregeln prüfen (fehlende OR_TYP, Permanent und XDerGE Einträge)</summary>
        [XmlAttribute]
        public bool ImportWithPessimisticLetzterGewinntStrategy { get; set; }

        /// <summary>Bei Import die Tabellen selektiv von DELTA behandeln (Experimentell)</summary>
        [XmlAttribute]
        public bool ImportWithOptimizedTableStatUpdate { get; set; }

        /// <summary>Bei Import die Import-Tabellen optimiert in einer temp. Tabelle behandeln. Die komplexe Verschmelzung wird bei DB1A per Stored-Procedure (Experimentell) ausgeführt</summary>
        [XmlAttribute]
        public bool ImportWithOptimizedTmpTableAndSTP { get; set; }

        /// <summary>Zusätzlich SqlBulkCopy und optimierte Insert-Behandlung bei BigData-Tabellen als experimentielle Option verwenden (USE_BULKCOPY, USE_OPTINSERT2TMPTAB)</summary>
        [XmlAttribute]
        public bool ImportWithBulkCopy2TmpTable { get; set; }

        /// <summary>Wenn diese Tabellen in der Quell- und Ziel-DB nicht vorhanden sind, dann prüfen ob sie in der IRW-DB-Struktur vorhanden sind (3.8 Gültigkeit-Offensive)</summary>
        [XmlAttribute]
        public bool ExtendTablesWithGueltigkeit { get; set; }

        /// <summary>Aktion Export/Import: Erzeugen fehlender OE_VerwaltBereich Einträge für angelegte OE_WRG und OE_KREIS Daten</summary>
        [XmlAttribute]
        public bool CreateMissingBereiche { get; set; }

        /// <summary>Aktion Export/Import: Erzeugen fehlender OE_VerwaltBereich Einträge für angelegte Anlagen-OE_WRG und OE_KREIS Daten</summary>
        [XmlAttribute]
        public bool CreateMissingBereicheAnlag { get; set; }

        /// <summary>Aktion Import: Bei Anlage wenn keine Anlagen vorhanden sind, immer neu OE für AN anlegen</summary>
        [XmlAttribute]
        public bool ReCreateEmptyAnlag { get; set; }

        /// <summary>Aktion  - Import: Beim Import Anlagen-JUe-Setzen aufrufen</summary>
        [XmlAttribute]
        public bool CallAnlagJUe { get; set; }

        /// <summary>Aktion Zurücklegen: Bei allen Anlagen OE_ANLAG.BESTELLUNG, NUTZUNGSBEGINN und ALT_HGBBEGINN-Daten ab strenger als dem AnlagAbJahr zurücklegen</summary>
        [XmlAttribute]
        public bool AnlagAbJahr { get; set; }

        /// <summary>Für Aktion Daten holen: Beim Import, die WinKrw-Daten einmalig holen (DLZIP)</summary>
        [XmlAttribute]
        public bool DatenHolenWithWinKrw { get; set; }

        /// <summary>Für Aktion Daten Holen: Beim Import, die WinAnlag-Daten einmalig holen (HOLE_ANLAGDATEN)</summary>
        [XmlAttribute]
        public bool DatenHolenWithWinAnlag { get; set; }

        /// <summary>Die Regel-Ausführung nach dem ersten Treffer abbrechen (EO-Sendestatus-Generierung)</summary>
        [XmlAttribute]
        public bool BreakSendestatusToolOnFirstMatch { get; set; }

        /// <summary>Vor dem Start des Imports/Exports auf Mandanten mit CC_ORDER.STATUS 130 (Bereinigung) prüfen, wenn da ist Abbruch mit Fehlermeldung</summary>
        [XmlAttribute]
        public bool Check4PendingCCOrder { get; set; }

        /// <summary>Nach dem Manuellen Date-Reinigungen (.DST) vor dem ersten Plausi-PL's den internen Auftrag zur 
        /// Unterstützung des Manuellem Archiv Redundanzen löschens im Rz-Manager nach starten (Check: (107 gelockte Saetze) nach Prüfung der DEL-Verknuepfung REKON-107 , Repair_Archive)</summary>
        [XmlAttribute]
        public bool SendAutomaticalRepair2Rz { get; set; }
    }
}
