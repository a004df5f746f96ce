/*
 * Builds the Bestandsmanager component's tracing codes once, as static readonly OPCode fields of
 * the real-time tracing library. Every field comes from the single private factory Create. Create
 * stamps the Business domain, the constant 6 and the Bestandsmanager component onto a module from
 * the private Module enum and a code number chosen per field. The fields therefore differ only in
 * their module and code pair. The private constructor means the class is used only through these
 * static fields.
 */
using Torderel.Framework.Diagnostics.RealTimeTracing;

using Torderel.Irw.BusinessComponents.Common;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
  /// <summary>
  /// Contains OPCodes for the entire element.
  /// </summary>
  internal sealed class TracingOpcodes : CommonApplication
  {
    /// <summary>
    /// Business module of the element
    /// </summary>
    private const CommonApplication.Component COMPONENT = CommonApplication.Component.Bestandsmanager;

    /// <summary>
    /// Private constructor.
    /// No instances of this class are required
    /// </summary>
    private TracingOpcodes() { }

    /// <summary>
    /// Creates an OPCode.
    /// </summary>
    private static OPCode Create(TracingOpcodes.Module module, int code)
    {
      // Casts COMPONENT and the module to int for the OPCode constructor and passes no tags.
      // NormteilPrepareEinspielen, for example, is built from Business, 6, the integer value of
      // the Bestandsmanager component, 5 and 2. COMPONENT is a const, so its value is fixed at
      // compile time and is ready while the static field initializers run in declaration order. A
      // static readonly field read here instead would hold its default unless declared above the
      // first field that calls Create.
      return new OPCode(OPDomain.Business, 6, (int)COMPONENT, (int)module, code, OPCodeTags.None);
    }

    /// <summary>
    /// EinspielenNormteil 
    /// FilterAuftrag
    /// </summary>
    public static readonly OPCode NormteilFilterAuftrag = Create(Module.EinspielenNormteil, 1);

    /// <summary>
    /// EinspielenNormteil 
    /// PrepareEinspielen
    /// </summary>
    public static readonly OPCode NormteilPrepareEinspielen = Create(Module.EinspielenNormteil, 2);

    /// <summary>
    /// EinspielenNormteil
    /// DoEinspielen
    /// </summary>
    public static readonly OPCode NormteilDoEinspielen = Create(Module.EinspielenNormteil, 3);

    /// <summary>
    /// EO Datenübermittlung
    /// ZM lesen
    /// </summary>
    public static readonly OPCode EoReadZM = Create(Module.EO, 1);
    /// <summary>
    /// EO Datenübermittlung
    /// ZM prüfen
    /// </summary>
    public static readonly OPCode EoCheckZM = Create(Module.EO, 2);
    /// <summary>
    /// EO Datenübermittlung
    /// ZM zuordnen
    /// </summary>
    public static readonly OPCode EoZuordnenZM = Create(Module.EO, 3);
    /// <summary>
    /// EO Datenübermittlung
    /// ZM anlegen
    /// </summary>
    public static readonly OPCode EoCreateZM = Create(Module.EO, 4);

    /// <summary>
    /// DDM (Torderel Data Mail)
    /// ServerInit
    /// </summary>
    public static readonly OPCode DDMServerInit = Create(Module.DDM, 1);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// ImportAuftrag
    /// </summary>
    public static readonly OPCode DDMImportAuftrag = Create(Module.DDM, 2);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// AtomAdd
    /// </summary>
    public static readonly OPCode DDMAtomAdd = Create(Module.DDM, 3);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// AtomDelete
    /// </summary>
    public static readonly OPCode DDMAtomDelete = Create(Module.DDM, 4);

    /// <summary>
    /// DDM (Torderel Data Mail)
    /// CreateAuftrag
    /// </summary>
    public static readonly OPCode DDMCreateAuftrag = Create(Module.DDM, 20);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// CloseAuftrag
    /// </summary>
    public static readonly OPCode DDMCloseAuftrag = Create(Module.DDM, 21);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// QueryKategorie
    /// </summary>
    public static readonly OPCode DDMQueryKategorie = Create(Module.DDM, 22);

    /// <summary>
    /// DDM (Torderel Data Mail)
    /// Execute
    /// </summary>
    public static readonly OPCode DDMExecute = Create(Module.DDM, 30);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// DeleteData
    /// </summary>
    public static readonly OPCode DDMDeleteData = Create(Module.DDM, 31);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// ExtractData
    /// </summary>
    public static readonly OPCode DDMExtractData = Create(Module.DDM, 32);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// ImportData
    /// </summary>
    public static readonly OPCode DDMImportData = Create(Module.DDM, 33);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// LockData
    /// </summary>
    public static readonly OPCode DDMLockData = Create(Module.DDM, 34);
    /// <summary>
    /// DDM (Torderel Data Mail)
    /// UnlockData
    /// </summary>
    public static readonly OPCode DDMUnlockData = Create(Module.DDM, 35);

    /// <summary>
    /// Bestandsmanager
    /// PrepareOB
    /// </summary>
    public static readonly OPCode PrepareOB = Create(Module.Bestandsmanager, 1);
    /// <summary>
    /// Bestandsmanager
    /// ReorgKanzlei
    /// </summary>
    public static readonly OPCode ReorgKanzlei = Create(Module.Bestandsmanager, 2);
    /// <summary>
    /// Bestandsmanager
    /// Beleguebermittlung
    /// </summary>
    public static readonly OPCode Beleguebermittlung = Create(Module.Bestandsmanager, 3);
    /// <summary>
    /// Bestandsmanager
    /// AktiverService
    /// </summary>
    public static readonly OPCode AktiverService = Create(Module.Bestandsmanager, 4);
    /// <summary>
    /// Bestandsmanager
    /// BerNrEingabe
    /// </summary>
    public static readonly OPCode BerNrEingabe = Create(Module.Bestandsmanager, 5);

    /// <summary>
    /// DynaZip
    /// Zip
    /// </summary>
    public static readonly OPCode Zip = Create(Module.DynaZip, 1);
    /// <summary>
    /// DynaZip
    /// UnZip
    /// </summary>
    public static readonly OPCode UnZip = Create(Module.DynaZip, 2);

    /// <summary>
    /// Plugin
    /// LoadPlugin
    /// </summary>
    public static readonly OPCode LoadPlugin = Create(Module.Plugin, 1);
    /// <summary>
    /// Plugin
    /// ExportWithPlugin
    /// </summary>
    public static readonly OPCode ExportWithPlugin = Create(Module.Plugin, 10);
    /// <summary>
    /// Plugin
    /// ImportWithPlugin
    /// </summary>
    public static readonly OPCode ImportWithPlugin = Create(Module.Plugin, 20);
    /// <summary>
    /// Plugin
    /// DeleteWithPlugin
    /// </summary>
    public static readonly OPCode DeleteWithPlugin = Create(Module.Plugin, 30);

    /// <summary>
    /// Standarddatenaktualisierung
    /// UpdateStdDataCall
    /// </summary>
    public static readonly OPCode UpdateStdDataCall = Create(Module.StandarddatenAktualisierung, 1);
    /// <summary>
    /// Standarddatenaktualisierung
    /// CheckStdDatenCall
    /// </summary>
    public static readonly OPCode CheckStdDatenCall = Create(Module.StandarddatenAktualisierung, 2);
    /// <summary>
    /// Standarddatenaktualisierung
    /// CheckStdDatenSTP
    /// </summary>
    public static readonly OPCode CheckStdDatenSTP = Create(Module.StandarddatenAktualisierung, 3);
    /// <summary>
    /// Standarddatenaktualisierung
    /// StandarddatenConfig
    /// </summary>
    public static readonly OPCode StandarddatenConfig = Create(Module.StandarddatenAktualisierung, 4);
    /// <summary>
    /// Standarddatenaktualisierung
    /// StandarddatenImport
    /// </summary>
    public static readonly OPCode StandarddatenImport = Create(Module.StandarddatenAktualisierung, 5);


    /// <summary>
    /// Object
    /// Service
    /// </summary>
    public static readonly OPCode Service = Create(Module.Object, 1);
    /// <summary>
    /// Object
    /// AuftragCollection
    /// </summary>
    public static readonly OPCode AuftragCollection = Create(Module.Object, 2);
    /// <summary>
    /// Object
    /// Auftrag
    /// </summary>
    public static readonly OPCode Auftrag = Create(Module.Object, 3);
    /// <summary>
    /// Object
    /// Position
    /// </summary>
    public static readonly OPCode Position = Create(Module.Object, 4);

    /// <summary>
    /// Control
    /// Execute
    /// </summary>
    public static readonly OPCode Execute = Create(Module.Control, 1);
    /// <summary>
    /// Control
    /// CompleteParams
    /// </summary>
    public static readonly OPCode CompleteParams = Create(Module.Control, 2);
    /// <summary>
    /// Control
    /// Complete
    /// </summary>
    public static readonly OPCode Complete = Create(Module.Control, 3);
    /// <summary>
    /// Control
    /// CompleteOB
    /// </summary>
    public static readonly OPCode CompleteOB = Create(Module.Control, 4);
    /// <summary>
    /// Control
    /// CreateAuftraege
    /// </summary>
    public static readonly OPCode CreateAuftraege = Create(Module.Control, 10);


    /// <summary>
    /// MetadataAccess
    /// XML-Datenzugriff
    /// </summary>
    public static readonly OPCode ReadMetaXml = Create(Module.MetadataAccess, 1);
    /// <summary>
    /// MetadataAccess
    /// ODBC-Datenzugriff
    /// </summary>
    public static readonly OPCode ReadMetaDatabase = Create(Module.MetadataAccess, 2);
    /// <summary>
    /// MetadataAccess
    /// DLY-Datenzugriff
    /// </summary>
    public static readonly OPCode ReadMetaDly = Create(Module.MetadataAccess, 3);

    /// <summary>
    /// DBMpro
    /// DBM Server: Laden der DBM-Plugins
    /// </summary>
    public static readonly OPCode DBMLoadPlugins = Create(Module.DBMpro, 1);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Schreiben des BackupContents
    /// </summary>
    public static readonly OPCode DBMWriteBackupContent = Create(Module.DBMpro, 2);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Lesen des BackupContents
    /// </summary>
    public static readonly OPCode DBMReadBackupContent = Create(Module.DBMpro, 3);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Lesen der Ordnungsbegriffe
    /// </summary>
    public static readonly OPCode DBMGetOrdnungsbegriffe = Create(Module.DBMpro, 4);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Lesen der Shuttle.xml
    /// </summary>
    public static readonly OPCode DBMReadShuttleFile = Create(Module.DBMpro, 5);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Export Daten
    /// </summary>
    public static readonly OPCode DBMExport = Create(Module.DBMpro, 10);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Export Daten Transmission
    /// </summary>
    public static readonly OPCode DBMExportTransmission = Create(Module.DBMpro, 11);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Export Daten Daten löschen + extrahieren
    /// </summary>
    public static readonly OPCode DBMExportData = Create(Module.DBMpro, 12);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Import Daten
    /// </summary>
    public static readonly OPCode DBMImport = Create(Module.DBMpro, 20);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Import Daten Transmission
    /// </summary>
    public static readonly OPCode DBMImportTransmission = Create(Module.DBMpro, 21);
    /// <summary>
    /// DBMpro
    /// Allgemeiner DBM Server: Import Daten import data
    /// </summary>
    public static readonly OPCode DBMImportData = Create(Module.DBMpro, 22);

    /// <summary>
    /// RZ
    /// Bestandsbasierte Daten an RZ wegschreiben, SouTreeOB in die Datei BES_RZ wegschreiben
    /// </summary>
    public static readonly OPCode RZSaveOBForSend = Create(Module.RZ, 1);

    /// <summary>
    /// Misc
    /// Benutzereinstellungen einlesen
    /// </summary>
    public static readonly OPCode ReadUserSettings = Create(Module.Misc, 1);
    /// <summary>
    /// Misc
    /// Einstellungen für Vorgaben lesen
    /// </summary>
    public static readonly OPCode ReadSettingsDSP = Create(Module.Misc, 2);

    /// <summary>
    /// DeltaVerwaltung
    /// Vergleichswerte lesen
    /// </summary>
    public static readonly OPCode ReadVw = Create(Module.DeltaVerwaltung, 1);
    /// <summary>
    /// DeltaVerwaltung
    /// Vergleichswerte schreiben
    /// </summary>
    public static readonly OPCode WriteVw = Create(Module.DeltaVerwaltung, 2);
    /// <summary>
    /// DeltaVerwaltung
    /// Vergleichswerte aggregieren
    /// </summary>
    public static readonly OPCode Aggregate = Create(Module.DeltaVerwaltung, 10);
    /// <summary>
    /// DeltaVerwaltung
    /// Aggregate, OBS entfernen & Deltas erstellen
    /// </summary>
    public static readonly OPCode AggregateCollectOB = Create(Module.DeltaVerwaltung, 11);
    /// <summary>
    /// DeltaVerwaltung
    /// Aggregate, Vergleichswerte der SA sammeln
    /// </summary>
    public static readonly OPCode AggregateCollectSA = Create(Module.DeltaVerwaltung, 12);
    /// <summary>
    /// DeltaVerwaltung
    /// Aggregate, Daten aggregieren
    /// </summary>
    public static readonly OPCode AggregateData = Create(Module.DeltaVerwaltung, 13);
    /// <summary>
    /// DeltaVerwaltung
    /// Deaggregieren
    /// </summary>
    public static readonly OPCode Deaggregate = Create(Module.DeltaVerwaltung, 20);

    /// <summary>
    /// DatabaseAccess
    /// Daten in die Datenbank wegschreiben
    /// </summary>
    public static readonly OPCode ExportData = Create(Module.DatabaseAccess, 10);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren
    /// </summary>
    public static readonly OPCode ImportData = Create(Module.DatabaseAccess, 20);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit BulkCopy
    /// </summary>
    public static readonly OPCode ImportWithBulkCopy = Create(Module.DatabaseAccess, 21);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit gespeicherter Prozedur
    /// </summary>
    public static readonly OPCode ImportWithSTP = Create(Module.DatabaseAccess, 22);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit Statement 1
    /// </summary>
    public static readonly OPCode ImportWithStmt1 = Create(Module.DatabaseAccess, 23);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit Statement 2
    /// </summary>
    public static readonly OPCode ImportWithStmt2 = Create(Module.DatabaseAccess, 24);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit Statement 3
    /// </summary>
    public static readonly OPCode ImportWithStmt3 = Create(Module.DatabaseAccess, 25);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit Statement 4
    /// </summary>
    public static readonly OPCode ImportWithStmt4 = Create(Module.DatabaseAccess, 26);
    /// <summary>
    /// DatabaseAccess
    /// Daten aus die Datenbank extrahieren mit BulkCopy in TempTabelle
    /// </summary>   
    public static readonly OPCode ImportWithBulkCopyTmp = Create(Module.DatabaseAccess, 27);
    /// <summary>
    /// DatabaseAccess
    /// Daten löschen
    /// </summary>
    public static readonly OPCode DeleteData = Create(Module.DatabaseAccess, 30);

    /// <summary>
    /// FileAccess
    /// Dateien lesen
    /// </summary>
    public static readonly OPCode ReadFile = Create(Module.FileAccess, 1);
    /// <summary>
    /// FileAccess
    /// Dateien schreiben
    /// </summary>
    public static readonly OPCode WriteFile = Create(Module.FileAccess, 2);

    /// <summary>
    /// FileAccess
    /// Dateien löschen
    /// </summary>
    public static readonly OPCode DeleteFile = Create(Module.FileAccess, 3);
    /// <summary>
    /// FileAccess
    /// Verzeichnis löschen
    /// </summary>
    public static readonly OPCode DeleteDirectory = Create(Module.FileAccess, 4);
    /// <summary>
    /// FileAccess
    /// Verzeichnis löschen, mit datenbankzugriffen
    /// </summary>
    public static readonly OPCode DeleteDirectoryWithDB = Create(Module.FileAccess, 5);
    /// <summary>
    /// FileAccess
    /// Dateien kopieren
    /// </summary>
    public static readonly OPCode CopyFile = Create(Module.FileAccess, 6);
    /// <summary>
    /// FileAccess
    /// Verzeichnis kopieren
    /// </summary>
    public static readonly OPCode CopyDirectory = Create(Module.FileAccess, 7);

    /// <summary>
    /// Module numbers passed to Create. The enum is private, so outside code sees only the finished
    /// OPCode fields. Values are explicit: 1 to 9 in a run, then 10 to 13, then 20, 30 and 40.
    /// Changing a value changes every OPCode of that module. Two members sharing a value would give
    /// identical Create arguments wherever their code numbers also match, for example two modules
    /// that both use code 1.
    /// </summary>
    private enum Module
    {
      /// <summary>
      /// Used by Service, AuftragCollection, Auftrag and Position, with codes 1 to 4 in that order.
      /// </summary>
      Object = 1,
      /// <summary>
      /// Used by Execute, CompleteParams, Complete and CompleteOB with codes 1 to 4, and by
      /// CreateAuftraege with code 10.
      /// </summary>
      Control = 2,
      /// <summary>
      /// Used by UpdateStdDataCall, CheckStdDatenCall, CheckStdDatenSTP, StandarddatenConfig and
      /// StandarddatenImport, with codes 1 to 5.
      /// </summary>
      StandarddatenAktualisierung = 3,
      /// <summary>
      /// Has the widest spread of codes. ServerInit, ImportAuftrag, AtomAdd and AtomDelete use 1 to
      /// 4; CreateAuftrag, CloseAuftrag and QueryKategorie use 20 to 22; Execute and the data
      /// fields from DeleteData to UnlockData use 30 to 35. A new DDM field needs a number outside
      /// these runs to stay distinct. DDMImportData is separate from ImportData and DBMImportData,
      /// which belong to other modules.
      /// </summary>
      DDM = 4,
      /// <summary>
      /// Used by NormteilFilterAuftrag, NormteilPrepareEinspielen and NormteilDoEinspielen, with
      /// codes 1 to 3.
      /// </summary>
      EinspielenNormteil = 5,
      /// <summary>
      /// Used by EoReadZM, EoCheckZM, EoZuordnenZM and EoCreateZM with codes 1 to 4. The value 6
      /// here is the module argument, separate from the fixed 6 that Create passes before the
      /// component.
      /// </summary>
      EO = 6,
      /// <summary>
      /// Shares its name with the component in COMPONENT but is only the module argument.
      /// PrepareOB, ReorgKanzlei, Beleguebermittlung, AktiverService and BerNrEingabe use codes 1
      /// to 5.
      /// </summary>
      Bestandsmanager = 7,
      /// <summary>
      /// Only Zip, with code 1, and UnZip, with code 2, use this module.
      /// </summary>
      DynaZip = 8,
      /// <summary>
      /// LoadPlugin uses code 1, and the export, import and delete fields use 10, 20 and 30, with
      /// gaps between them.
      /// </summary>
      Plugin = 9,

      
      /// <summary>
      /// The second run of module numbers starts here. ReadMetaXml, ReadMetaDatabase and
      /// ReadMetaDly use codes 1 to 3.
      /// </summary>
      MetadataAccess = 10,
      /// <summary>
      /// Codes 1 to 5 cover plugin loading, reading and writing the backup content, the
      /// Ordnungsbegriffe and the shuttle file. Codes 10 to 12 are the export fields, and 20 to 22
      /// are the import fields.
      /// </summary>
      DBMpro = 11,
      /// <summary>
      /// Only RZSaveOBForSend uses this module, with code 1.
      /// </summary>
      RZ = 12,
      /// <summary>
      /// ReadUserSettings uses code 1 and ReadSettingsDSP uses code 2.
      /// </summary>
      Misc = 13,

      /// <summary>
      /// ReadVw and WriteVw use 1 and 2. Aggregate uses 10, and its steps AggregateCollectOB,
      /// AggregateCollectSA and AggregateData use 11 to 13. Deaggregate uses 20.
      /// </summary>
      DeltaVerwaltung = 20,

      /// <summary>
      /// ExportData uses 10 and DeleteData uses 30. ImportData uses 20, and its variants from
      /// ImportWithBulkCopy through ImportWithBulkCopyTmp use 21 to 27.
      /// </summary>
      DatabaseAccess = 30,
      /// <summary>
      /// ReadFile, WriteFile, DeleteFile, DeleteDirectory, DeleteDirectoryWithDB, CopyFile and
      /// CopyDirectory use codes 1 to 7 in that order.
      /// </summary>
      FileAccess = 40
    }

  }
}
