/*
 * Backs up one accounting data set into an archive job on an external COM archive server, and
 * restores selected entries from existing archive jobs. Export creates the server when needed and
 * builds a job whose category tree runs root, application, data set, then standard, firm and
 * client groups. Each entry gets its own category with one node per stored file, the user may be
 * asked for a destination, and the job is started. Import splits the wanted entries per backup
 * file, takes the first job whose name matches, and walks its categories with an
 * application-specific preparer that selects entries and redirects file paths below a temporary
 * directory; it starts the job only if something was prepared. The server, current job and
 * category fields are shared state filled by these steps, and Dispose drops them and removes the
 * atom that a load without client entries registers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using TORDEREL.Interop.DMTServer;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
  #region DDMClient

  /// <summary>
  /// Data Safe Interface für Irw, Kanzlei-Rechnungswesen, Partitionen
  /// </summary>
  internal class DDMClient : DDMClientBase, IDisposable
  {
    /// <summary>
    /// Source of the validation manager for results and the environment service for client and
    /// version data; also handed to the backup helper.
    /// </summary>
    private DatabaseAccess dataAccess;
    #region Fields

    /// <summary>
    /// Registered by CreateDDMServer for loads without client entries and deleted again in Dispose.
    /// </summary>
    private DDMAtom ddmAtom = new DDMAtom();
    /// <summary>
    /// Supplies backup name, description, content, category header and info texts during export.
    /// </summary>
    private BackupHelper backupHelper;
    /// <summary>
    /// Created once by CreateDDMServer and kept for the lifetime of the instance; while it is set,
    /// InitAuftrag builds no further job.
    /// </summary>
    private DMTAPPServer ddmServer;
    /// <summary>
    /// Current job: the export job built by InitAuftrag, or during import the job matched for the
    /// backup file being processed, replaced for each file.
    /// </summary>
    private DMTAPPAuftrag ddmAuftrag;
    /// <summary>
    /// Root, application and data set levels of the current job, filled while building or walking
    /// the tree.
    /// </summary>
    private DMTAPPKategorie katRoot;
    private DMTAPPKategorie katAnw;
    private DMTAPPKategorie katData;
    /// <summary>
    /// Group categories for standard, firm and client entries, each created on first use by AddOB
    /// and reused for every later entry of the same kind.
    /// </summary>
    private DMTAPPKategorie katStd;
    private DMTAPPKategorie katKan;
    private DMTAPPKategorie katMdt;
    /// <summary>
    /// Set by the first Dispose call so that repeated calls and the finalizer do nothing further.
    /// </summary>
    private bool disposed;
    #endregion

    #region Ctor/Dtor

    /// <summary>
    /// Only stores the database access and builds the helper; the server is created by the first
    /// export or import.
    /// </summary>
    public DDMClient(DatabaseAccess dataAccess)
    {
      this.dataAccess = dataAccess;
      this.backupHelper = new BackupHelper(this.dataAccess, "¦");
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~DDMClient()
    {
      // The finalizer path passes false, so only the disposed flag is set and the atom is left in
      // place.
      this.Dispose(false);
    }

    #endregion

    #region public Methoden

    /// <summary>
    /// Releases all resources used by this instance.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // After an explicit dispose the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }

    #endregion  // public Methoden

    #region protected Methoden

    /// <summary>
    /// Frees, releases, or resets unmanaged resources.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      // Guards the atom handling, because ddmAtom is set to null after its first deletion.
      if (!this.disposed)
      {
        if (disposing)
        {
          // Ordner freigeben
          this.katStd = null;
          this.katKan = null;
          this.katMdt = null;
          this.katData = null;
          this.katAnw = null;
          this.katRoot = null;
          // COM-Objekte freigeben
          this.ddmAuftrag = null;
          this.ddmServer = null;
          // DDMAtom freigeben
          this.ddmAtom.DeleteAtom();
          this.ddmAtom = null;
        }
        this.disposed = true;
      }
    }

    /// <summary>
    /// Zugriff auf den aktuellen DatabaseAccess.
    /// </summary>
    public DatabaseAccess DataAccess
    {
      get
      {
        return this.dataAccess;
      }
    }

    #endregion// protected Methoden

    #region private Methoden

    /// <summary>
    /// Creates the server only on the first call; later calls just report whether a server exists.
    /// For a load whose parameters carry no client entries (null parameters, null list, or no entry
    /// passing IsMandant), an atom is registered before the server starts, and it is removed in
    /// Dispose. The trace records -1 when creation returned null and 0 otherwise.
    /// </summary>
    private bool CreateDDMServer(EFachAuftragTyp fat, BestandsdiensteParams bdParams)
    {
      if (this.ddmServer == null)
      {
        // Beim Einlesen ohne Mandantendaten wird ein Atom gesetzt
        if (fat == EFachAuftragTyp.eatLoad && (bdParams == null || bdParams.Ordnungsbegriffe == null || !bdParams.Ordnungsbegriffe.HasData(Ordnungsbegriff.IsMandant)))
        {
          this.ddmAtom.AddAtom();
        }
        //
        using (TraceScope ts = new TraceScope(TracingOpcodes.DDMServerInit))
        {
          // DataServer initialisieren.
          this.ddmServer = DDMClientBase.CreateDDMServer(GetClientAnwendung(dataAccess.EnvironmentService));
          ts.SetIntVal0(this.ddmServer == null ? -1 : 0);
          ts.Done();
        }
      }
      return this.ddmServer != null;
    }

    /// <summary>
    /// Datenbestand auf ein anderes Laufwerk/Rechner per DataSafe exportieren.
    /// </summary>
    /// <param name="srcDatapath">Der zu exportierende Datenpfad.</param>
    /// <param name="destDatapath">Das Ziellaufwerk/-rechner.</param>
    public ServiceResultBestandsdienste DoExport(BestandsdiensteParams bdParams, string srcDatapath, string destDatapath, OrdnungsbegriffCollection obList)
    {
      // The result starts without errors, and only a failing start status adds one, so a skipped
      // export still returns this empty result.
      ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.DataAccess.ValidationManager);

      // Does nothing when a server already exists or the entry list is empty; katRoot then stays
      // null and no job is started.
      this.InitAuftrag(bdParams, srcDatapath, destDatapath, obList);

      if (this.katRoot != null)
      {
        // Wenn noch kein Ziel angegeben wurde falls notwendig einen Dialog anzeigen.
        bool startDDM = true;
        // Without a destination from InitAuftrag the user picks one. Only dialog result 1 starts
        // the job; any other result ends without an error.
        if (String.IsNullOrEmpty(this.ddmAuftrag.DestinationMedia))
        {
          this.ddmAuftrag.ConfigureZielAuswahlDlg("IDOK", 4);
          this.ddmAuftrag.ConfigureZielAuswahlDlg("IDCANCEL", 4);
          int dlgResult = this.ddmAuftrag.EditZielAuswahl();
          startDDM = (dlgResult == 1);
        }
        // Export durchführen.
        if (startDDM)
        {
          // Status 0 and 4 both count as success; any other value is reported as error 00388 with
          // the status as its argument.
          int status = this.ddmAuftrag.Start();
          switch (status)
          {
            case 0:
            case 4:
              break;
            default:
              ErrorHelper.Add(result, "00388", "DDMError", status);
              break;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Ordnet einem natürlichen Datenpfadnamen (UNC/Laufwerk) den exportierfähigen Namen zu.
    /// </summary>
    /// <param name="datapath"></param>
    /// <returns></returns>
    private string GetNiceDatapathName(string datapath)
    {
      // Returns the path unchanged, so the name and info of the data set category equal the source
      // path.
      return datapath;
    }


    /// <summary>
    /// Da die Datenbestände derzeit noch in DDM verwaltet werden bekommt jeder Datenbestand einen Unterordner
    /// Für eine entsprechende Archivierung kann sich dann auf diese Datenbestände aufgesetzt werden.
    /// </summary>
    /// <param name="srcDatapath">Datenbestandspfad, der später archiviert werden soll</param>
    /// <param name="destDatapath">Zielpfad der Archivierung</param>
    private void InitAuftrag(BestandsdiensteParams bdParams, string srcDatapath, string destDatapath, OrdnungsbegriffCollection obList)
    {
      // Runs at most once per instance, because the server is set afterwards, and only for a null
      // or non-empty entry list.
      if (this.ddmServer == null && (obList == null || obList.Count > 0))
      {
        if (this.CreateDDMServer(EFachAuftragTyp.eatExport, bdParams))
        {
          DatabaseInfo dbInfo = new DatabaseInfo(srcDatapath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
          string backupName = null;
          string backupDesc = null;
          // Fills backupName and backupDesc from the entries; they are the defaults for the job's
          // name and description.
          BackupContent backupContent = this.backupHelper.GetBackupContent(dbInfo, obList, ref backupName, ref backupDesc);
          // DDM-Auftrag erzeugen
          this.ddmAuftrag = this.ddmServer.CreateAuftrag((Int32)EFachAuftragTyp.eatExport);
          // Beschreibung und Namen fuer den DDM-Auftrag setzen.
          this.ddmAuftrag.Beschreibung = (bdParams.BackupDescription == null) ? backupDesc : bdParams.BackupDescription;
          // Name and internal name always share one value. A caller-given BackupName replaces it,
          // with a leading "EI-" removed case-insensitively, so "ei-Monat" becomes "Monat".
          this.ddmAuftrag.Name = this.ddmAuftrag.InternalName = backupName;
          if (!string.IsNullOrEmpty(bdParams.BackupName))
          {
            // befuellt, der per DDMService bzw dynamisch von Rewe durch den Impot/Export kommt
            this.ddmAuftrag.Name = this.ddmAuftrag.InternalName = (bdParams.BackupName.StartsWith("EI-", StringComparison.InvariantCultureIgnoreCase) ? bdParams.BackupName.Substring(3) : bdParams.BackupName);
          }
          // Freitext des Datenbestands mit Info aus Meta-Infos versiorgen
          this.ddmAuftrag.FreeText = this.dataAccess.EnvironmentService.GetProductVersionBasis();

          // Ausgabemedium setzen.
          this.ddmAuftrag.DestinationTyp = 1;
          // Adds a trailing backslash, so "E:\Backup" becomes "E:\Backup\". An empty destination
          // leaves DestinationMedia unset, which makes DoExport show the destination dialog.
          if ((!string.IsNullOrEmpty(destDatapath)) && (!destDatapath.EndsWith(@"\")))
          {
            destDatapath += @"\";
          }
          if (!string.IsNullOrEmpty(destDatapath))
          {
            this.ddmAuftrag.DestinationMedia = destDatapath;
          }
          
          // Wurzelkategorie holen.
          this.katRoot = this.ddmAuftrag.GetRootKategorie();
          // Navigationsstufe Anwendung
          this.katRoot.SubKategorieInfoHeader = "Anwendung";
          this.katRoot.FreeText = string.Empty;
          // Every level built here is created selected and displayed as selected.
          this.katRoot.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
          this.katRoot.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;

          // The depth built here (application, data set, group, entry) is the depth ImportAuftrag
          // walks when it skips the extra group level for general ledger and firm data.
          this.katAnw = this.katRoot.CreateSubKategorie(4);
          this.katAnw.Name = "Rechnungswesen-Daten pro";
          this.katAnw.InternalName = "DMTCOMInfoIIIRW.DMTCOMInfo.1";    // Workaround - eigentlich irrelevant
          this.katAnw.FreeText = string.Empty;
          this.katAnw.Info = "Rechnungswesen-Daten pro";
          // Navigationsstufe Datenbestand
          this.katAnw.SubKategorieInfoHeader = "Datenbestand";
          this.katAnw.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
          this.katAnw.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;

          // Navigationsstufe Datenbestand ~Bezeichnung aus Metainfos
          string niceDbName = this.GetNiceDatapathName(srcDatapath);
          this.katData = this.katAnw.CreateSubKategorie(7);
          this.katData.Name = niceDbName;
          // Internal name and destination list keep the full source path, while name and info come
          // from GetNiceDatapathName.
          this.katData.InternalName = srcDatapath;
          this.katData.FreeText = string.Empty;
          this.katData.Info = niceDbName;
          // Navigationsstufe Datenart
          this.katData.SubKategorieInfoHeader = "Datenart";
          // FreeText is assigned twice on this category; the database version from the backup
          // content is the value that remains.
          this.katData.FreeText = backupContent.DbVersion;
          // Selektierbarkeitshandling 
          this.katData.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
          this.katData.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;
          // Zieldarstellung
          this.katData.DestinationList = srcDatapath;
          this.katData.DestinationIndex = -1; //  sonst "Konfiguration öffnen" nur Originalpfad anzeigen

          // alle kleinste OBs im Datenbestand
          foreach (Ordnungsbegriff ob in obList ?? new OrdnungsbegriffCollection())
          {
            // Entries without file positions are skipped inside AddOB.
            this.AddOB(dbInfo, ob);
          }
        }
      }
    }

    /// <summary>
    /// Adds one entry with its files to the job. The group category for the entry's kind (standard,
    /// firm, otherwise client) is created on first need and reused. The entry gets its own
    /// subcategory carrying its key as internal name, which the import preparers later parse back
    /// into an entry, and one file node per position.
    /// </summary>
    private void AddOB(DatabaseInfo dbInfo, Ordnungsbegriff ob)
    {
      // An entry without positions produces no category at all, not even its group.
      if (ob.PositionInfo.Count > 0)
      {
        DMTAPPKategorie kat = null;
        string obInfo = String.Empty;
        string displayName = String.Empty;
        if (ob.IsStandard())
        {
          if (this.katStd == null)
          {
            this.katStd = this.katData.CreateSubKategorie(1);
            this.katStd.Name = "Standard";
            this.katStd.InternalName = "Standard";
            this.katStd.FreeText = string.Empty;
            this.katStd.Info = "Standard";
            // Selektierbarkeitshandling 
            this.katStd.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
            this.katStd.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;
            // Navigationsstufe OB
            this.katStd.SubKategorieInfoHeader = this.backupHelper.GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp.Standard);
          }
          kat = this.katStd.CreateSubKategorie(3);
          // GetInfoContent returns the info text and fills displayName by ref; the same call
          // serves all three kinds.
          obInfo = this.backupHelper.GetInfoContent(dbInfo, ob, ref displayName, DateTime.Now);
        }
        else if (ob.IsKanzlei())
        {
          if (this.katKan == null)
          {
            this.katKan = this.katData.CreateSubKategorie(1);
            this.katKan.Name = "Kanzlei";
            this.katKan.InternalName = "Kanzlei";
            this.katKan.FreeText = string.Empty;
            this.katKan.Info = "Kanzlei";
            // Selektierbarkeitshandling 
            this.katKan.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
            this.katKan.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;
            // Navigationsstufe OB
            this.katKan.SubKategorieInfoHeader = this.backupHelper.GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp.Kanzlei);
          }
          kat = this.katKan.CreateSubKategorie(3);
          obInfo = this.backupHelper.GetInfoContent(dbInfo, ob, ref displayName, DateTime.Now);
        }
        else
        {
          if (this.katMdt == null)
          {
            this.katMdt = this.katData.CreateSubKategorie(1);
            this.katMdt.Name = "Mandant";
            this.katMdt.InternalName = "Mandant";
            this.katMdt.FreeText = string.Empty;
            this.katMdt.Info = "Mandant";
            // Selektierbarkeitshandling 
            this.katMdt.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
            this.katMdt.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;
            // Navigationsstufe OB
            this.katMdt.SubKategorieInfoHeader = this.backupHelper.GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp.Mandant);
          }
          kat = this.katMdt.CreateSubKategorie(3);
          obInfo = this.backupHelper.GetInfoContent(dbInfo, ob, ref displayName, DateTime.Now);
        }
        // Informationen auf die Archiv-Kategorie hängen.
        kat.Name = displayName;
        kat.Info = obInfo;
        kat.InternalName = ob.GetOBKey();
        kat.SubKategorieInfoHeader = "PARENT";
        // Zusätzliche geschäftsobjektspezifische Infos weiterreichen
        kat.FreeText = ob.GetVerifiedAdditionalBusinessInfo();
        // Selektierbarkeitshandling 
        kat.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
        kat.DisplayStatus = (short)EDmtDisplayStatus.dmtsdSelektiert;
        //
        for (int i = 0; i<ob.PositionInfo.Count; i++)
        {
          // File name is the complete file name; the internal name comes from GetForDeltaMappe for
          // the same position.
          DMTAPPDatei datei = kat.CreateSubDatei();
          // Name
          datei.Name = ob.PositionInfo[i].CompleteFilename;
          datei.InternalName = ob.GetForDeltaMappe(ob.PositionInfo[i]);
          // Selektierbarkeitshandling 
          datei.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
          string relativeFilename = ob.PositionInfo[i].RelativeFilename;
          int idx = relativeFilename.LastIndexOf('\\');
          // NewPath is the folder part of the relative name, so "Daten\0001\a.dat" gives
          // "Daten\0001"; a name without a backslash gives an empty path.
          datei.NewPath = (idx >= 0) ? relativeFilename.Substring(0, idx) : string.Empty;

          datei.IsRecursive = 0;
        }
      }
    }

    #region ImportDatenbestand

    /// <summary>
    /// Datenbestand selektieren und den Datenbestand per DataSafe in das Rechnungswesen übernehmen.
    /// </summary>
    public ServiceResultBestandsdienste<bool> ImportAuftragIrw(BestandsdiensteParams bdParams)
    {
      // The three public imports differ only in the predicate that picks which application
      // categories of a job are processed.
      return this.ImportAuftrag(bdParams, DDMConstants.DataServer.IsApplicationIrw);
    }

    /// <summary>
    /// Datenbestand selektieren und den Datenbestand per DataSafe in die Anlagenbuchhaltung übernehmen.
    /// </summary>
    public ServiceResultBestandsdienste<bool> ImportAuftragAnlag(BestandsdiensteParams bdParams)
    {
      return this.ImportAuftrag(bdParams, DDMConstants.DataServer.IsApplicationAnlag);
    }

    /// <summary>
    /// Datenbestand selektieren und in Kanzlei-Rewe-Suite einlesen.
    /// </summary>
    public ServiceResultBestandsdienste<bool> ImportAuftragKrw(BestandsdiensteParams bdParams)
    {
      return this.ImportAuftrag(bdParams, DDMConstants.DataServer.IsApplicationKrw);
    }

    /// <summary>
    /// Restores from archive jobs. The wanted entries are grouped per backup file. For each file
    /// the server reads the job list of its directory and takes the first job whose name matches,
    /// then walks the job's categories, letting the matching preparer select entries and add them
    /// to bdParams.Ordnungsbegriffe. A job is started only if at least one entry was prepared. If
    /// no job started, the caller's original entry list is put back; otherwise the parameters hold
    /// only the prepared entries.
    /// </summary>
    private ServiceResultBestandsdienste<bool> ImportAuftrag(BestandsdiensteParams bdParams, Predicate<string> checkApp)
    {
      // Value stays false until some job has prepared entries. It is set before the start, so a
      // failed start still returns true together with error 00605.
      ServiceResultBestandsdienste<bool> result = new ServiceResultBestandsdienste<bool>(this.DataAccess.ValidationManager, false);

      using (TraceScope ts = new TraceScope(TracingOpcodes.DDMImportAuftrag, bdParams.SourcePath))
      {
        if (this.CreateDDMServer(EFachAuftragTyp.eatLoad, bdParams))
        {
          OrdnungsbegriffCollection obListOrg = bdParams.Ordnungsbegriffe;
          Dictionary<string, OrdnungsbegriffCollection> obCollectionPerBackupFile = BackupHelper.SplitOrdnungsbegriffCollection2BackupFiles(bdParams);
          // Emptied so the preparers collect exactly the entries that take part in the restore.
          bdParams.Ordnungsbegriffe = new OrdnungsbegriffCollection();
          foreach (KeyValuePair<string, OrdnungsbegriffCollection> pair in obCollectionPerBackupFile)
          {
            string sp = null;
            string bn = null;
            // Fills sp, the directory whose job list is read, and bn, the name pattern; an empty
            // bn accepts the first job found.
            DDMClientBase.CheckBackupPathName(pair.Key, ref sp, ref bn);
            //
            bool bnOptional = !String.IsNullOrEmpty(bn);
            int starPos = bnOptional ? bn.IndexOf("*") : -1;
            int starPos2 = -1;
            string starFound = null;
            string patternFound = null;

            // "Abc*" sets starFound to "Abc" for a prefix match, and "*efg*" sets patternFound to
            // "efg" for a contains match. "*efg" without a second star sets neither, leaving only
            // the exact-name and lone "*" tests.
            if (starPos > 0) // "Abcdefgh*" => "Abcdefgh..."
            {
              starFound = bn.Substring(0, starPos);
            }
            else if (starPos == 0) // "*efgh*" => contains pattern "efgh"
            {
              starPos2 = bn.IndexOf("*", 1);
              if (starPos2 > 0)
              {
                patternFound = bn.Substring(1, starPos2 - 1);
              }
            }

            //
            this.ddmAuftrag = null;
            // The job field is reset first, so a backup file with no matching job does not reuse
            // the previous file's job.
            this.ddmServer.ReadAuftragList(sp);
            if (this.ddmServer.GetAuftragCount() > 0)
            {
              this.ddmAuftrag = this.ddmServer.GetFirstAuftrag();
              while (this.ddmAuftrag != null)
              {
                // All tests ignore case under the current culture: no pattern, a lone "*", the
                // exact name, the prefix, or the contained text. The first job that passes ends
                // the search.
                if (!bnOptional || bn.Equals("*", StringComparison.CurrentCultureIgnoreCase) ||
                    this.ddmAuftrag.Name.Equals(bn, StringComparison.CurrentCultureIgnoreCase) ||
                    (starPos > 0 && this.ddmAuftrag.Name.StartsWith(starFound, StringComparison.CurrentCultureIgnoreCase)) ||
                    (starPos2 >= 0 && this.ddmAuftrag.Name.IndexOf(patternFound, StringComparison.CurrentCultureIgnoreCase) >= 0))
                {
                  break;
                }
                this.ddmAuftrag = this.ddmServer.GetNextAuftrag();
              }
            }
            //
            if (this.ddmAuftrag != null)
            {
              ts.ExtraTrace(this.ddmAuftrag.Name);
              // Copy of this backup file's entries, used by the preparers as the filter of wanted
              // entries.
              OrdnungsbegriffCollection obList = new OrdnungsbegriffCollection(pair.Value);
              int prepareCount = 0;
              // Namen der Kategorien holen (entspricht angelegten Ordnern im internen Datenformat z.B. "Mandant"Kategorie)
              this.ddmAuftrag.ReadFromFile(3);
              this.katRoot = this.ddmAuftrag.GetRootKategorie();
              if (this.katRoot != null)
              {
                this.katAnw = this.katRoot.GetFirstSubKategorie(); // = Rewe, Anlag, evtl Rewe mehrer Partionen.
                while (this.katAnw != null)
                {
                  string ddmInfo;
                  // Application categories rejected by the predicate are skipped; ddmInfo from the
                  // check then selects the preparer below.
                  if (DDMClientBase.CheckApplication(katAnw, checkApp, out ddmInfo))
                  {
                    // For general ledger and firm data the data set category holds an extra group
                    // level, so entries sit one level deeper. For fixed-asset data the data set
                    // category itself acts as the group.
                    bool ddmInklLizenzdaten = DDMConstants.DataServer.IsApplicationIrwOrKrw(ddmInfo);
                    this.katData = this.katAnw.GetFirstSubKategorie();  // wieder Kategorie, z.B. <beliebiger Datenordnername>
                    while (this.katData != null)
                    {
                      DMTAPPKategorie katBg = ddmInklLizenzdaten
                        ? this.katData.GetFirstSubKategorie()     // bei Rewe erstmal eine Ebene ueberspringen
                        : this.katData;   // Das ist der Anlag-Import
                      while (katBg != null)
                      {
                        DMTAPPKategorie katOB = katBg.GetFirstSubKategorie();
                        while (katOB != null)
                        {
                          // prepareCount adds the 1 each preparer returns per wanted entry, so
                          // three matching entries give 3.
                          if (DDMConstants.DataServer.IsApplicationIrw(ddmInfo))
                          {
                            prepareCount += DDMClientBase.PrepareKategorie(katOB, bdParams, obList);
                          }
                          else if (DDMConstants.DataServer.IsApplicationKrw(ddmInfo))
                          {
                            prepareCount += PrepareKategorieKrw(katOB, bdParams, obList);
                          }
                          else if (DDMConstants.DataServer.IsApplicationAnlag(ddmInfo))
                          {
                            prepareCount += PrepareKategorieAnlag(katOB, bdParams, obList);
                          }
                          katOB = katBg.GetNextSubKategorie();
                        }
                        // Without the extra level there is only one group, so this loop ends after
                        // a single pass.
                        if (!ddmInklLizenzdaten)
                        {
                          break;
                        }
                        katBg = katData.GetNextSubKategorie();
                      }
                      katData = this.katAnw.GetNextSubKategorie();
                    }
                  }
                  this.katAnw = this.katRoot.GetNextSubKategorie(); // Rewe, Anlag
                }
              }
              //
              if (prepareCount > 0)
              {
                result.Value = true;
                // Only status 0 counts as success here, while export also accepts 4.
                Int32 ddmStatus = this.ddmAuftrag.Start();
                if (ddmStatus != 0 /*=OK*/)
                {
                  ErrorHelper.Add(result, "00605");
                }
                // Records the start status and the number of prepared entries.
                ts.SetIntVals(ddmStatus, prepareCount);
              }
            }
          }
          if (!result.Value)
          {
            // Runs when no backup file started a job, so the parameters end as the caller passed
            // them.
            bdParams.Ordnungsbegriffe = obListOrg;
          }
        }
        ts.Done();
      }
      return result;
    }

    /// <summary>
    /// Prepares one entry category of a Krw job. It rebuilds the entry from the category's internal
    /// name and marks it as wanted if the filter is null or holds a match in partition mode. Every
    /// file below "\TMP1" is redirected to the same relative folder under bdParams.TmpPath. The
    /// whole category is selected whatever the filter result; the return value is 1 for a wanted
    /// entry and 0 otherwise.
    /// </summary>
    private static int PrepareKategorieKrw(DMTAPPKategorie katOB, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obListOrg)
    {
      // A missing temporary path is filled once and then shared through bdParams with all later
      // preparer calls.
      if (string.IsNullOrEmpty(bdParams.TmpPath))
      {
        bdParams.TmpPath = DatabaseAccess.GetTmpDir(null);
      }
      bool result = false;
      //
      string obName = katOB.InternalName;
      Ordnungsbegriff ob = new Ordnungsbegriff(obName, null, "DMTCOMInfoIIKREWE.DMTCOMInfo.1");
      // Applied before the filter lookup and before the entry is added, so both use type 340.
      if (ob.IsMandantBmj() && ob.Typ == 0)
      {
        ob.Typ = 340;
      }
      //
      if (obListOrg == null || obListOrg.FindOB(ob, Ordnungsbegriff.CompareMode.Partition) != null)
      {
        result = true;
      }
      //
      for (int fileIndex = 0; fileIndex < katOB.GetSubDateiCount(); fileIndex++)
      {
        DMTAPPDatei datei = katOB.GetSubDatei(fileIndex);
        datei.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
        //
        string destDir = datei.NewPath;
        // Index plus 6 skips "\TMP1" and the separator after it. For example,
        // "C:\Daten\TMP1\A_5\1" yields "A_5\1", placed as "<TmpPath>\A_5\1".
        int tmpIdx = destDir.IndexOf(@"\TMP1");
        if (tmpIdx >= 0)
        {
          string srcDir = CombineBelowTmpPath(bdParams.TmpPath, destDir.Substring(Math.Min(tmpIdx + 6, destDir.Length)));
          // For type 5 entries a trailing "_5\1" becomes "_9" and "_5\2" becomes "_15", so
          // "<TmpPath>\A_5\1" turns into "<TmpPath>\A_9". These match the companion entries of
          // types 9 and 15 added below.
          if (ob.Typ == 5 && srcDir.EndsWith("_5\\1"))
          {
            srcDir = srcDir.Substring(0, srcDir.Length - 4) + "_9";
          }
          else if (ob.Typ == 5 && srcDir.EndsWith("_5\\2"))
          {
            srcDir = srcDir.Substring(0, srcDir.Length - 4) + "_15";
          }
          // Target folders are created up front; CombineBelowTmpPath has already thrown
          // InvalidDataException if the archived path leads outside the temporary directory.
          Directory.CreateDirectory(srcDir);
          datei.NewPath = srcDir;
        }
      }
      if (result)
      {
        // Nur zu importierende OBs. Plattenplatzermittlung und Kopierlauf darauf beschränken. Sonst ggf nicht vorhanden.
        bdParams.Ordnungsbegriffe.Add(ob);
        // Begleitende Kanzleiverwaltungsdateien zum Fibu Partitionskopierlauf hinzufügen
        if (ob.Typ == 5)
        {
          bdParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.WjVon, 15, 0, null));
          bdParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.WjVon, 9, 0, null));
        }

      }
      // Auswahl "Rücksicherung" als Markierung setzen bzw "Sicherung" deselektieren, damit Destinationsdaten nutzbar sind
      katOB.SetSelectStatusRecursive((short)EDmtSelectStatus.dmtssSelektiert);

      return result ? 1 : 0;
    }

    /// <summary>
    /// Prepares one entry category of a fixed-asset job. The internal name must start with two
    /// dash-separated numbers, so "12-345" gives bnr 12 and mnr 345. Other names, entries failing
    /// IsMandant and entries not in the filter return 0 and deselect the whole category. Wanted
    /// entries have their files redirected below TmpPath and are added to
    /// bdParams.Ordnungsbegriffe.
    /// </summary>
    private static int PrepareKategorieAnlag(DMTAPPKategorie katOB, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obListOrg)
    {
      if (string.IsNullOrEmpty(bdParams.TmpPath))
      {
        bdParams.TmpPath = DatabaseAccess.GetTmpDir(null);
      }
      bool result = false;
      //
      string obName = katOB.InternalName;
      int bnr = -1, mnr = -1;
      string[] oFound = obName.Split(new string[] { "-" }, StringSplitOptions.None);
      if (oFound.Length >= 2 && int.TryParse(oFound[0], out bnr) && int.TryParse(oFound[1], out mnr))
      {
        Ordnungsbegriff ob = new Ordnungsbegriff(bnr, mnr, null, null, 360, null, null);
        if (ob.IsMandant())
        {
          if (obListOrg == null || obListOrg.FindOB(ob) != null)
          {
            result = true;
            for (int fileIndex = 0; fileIndex < katOB.GetSubDateiCount(); fileIndex++)
            {
              DMTAPPDatei datei = katOB.GetSubDatei(fileIndex);
              datei.SelectStatus = (short)EDmtSelectStatus.dmtssSelektiert;
              //
              string destFile = datei.Name;
              // The folder is cut from the segment that starts at the bnr folder, so
              // "D:\WinAnlag\12\Daten\a.dat" with bnr 12 gives "<TmpPath>\12\Daten", which is
              // created and set as NewPath. Files where that folder is missing or lies before
              // "\WinAnlag" keep their path.
              int posA = destFile.IndexOf(@"\WinAnlag", StringComparison.InvariantCultureIgnoreCase);
              int posB = destFile.IndexOf(@"\" + bnr.ToString() + @"\", StringComparison.InvariantCultureIgnoreCase);
              if (posB > posA)
              {
                string destDir = CombineBelowTmpPath(bdParams.TmpPath, destFile.Substring(posB + 1));
                destDir = Path.GetDirectoryName(destDir);
                Directory.CreateDirectory(destDir);
                datei.NewPath = destDir;
              }
            }
            // Nur zu importierende OBs. Plattenplatzermittlung und Kopierlauf darauf beschränken. Sonst ggf nicht vorhanden.
            bdParams.Ordnungsbegriffe.Add(ob);
          }
        }
      }
      //
      if (result)
      {
        // Auswahl "Rücksicherung" als Markierung setzen bzw "Sicherung" deselektieren, damit Destinationsdaten nutzbar sind
        katOB.SetSelectStatusRecursive((short)EDmtSelectStatus.dmtssSelektiert);
      }
      else
      {
        katOB.SetSelectStatusRecursive((short)EDmtSelectStatus.dmtssDeselektiert);
      }

      return result ? 1 : 0;
    }

    /// <summary>
    /// Joins relativePath onto tmpPath and throws InvalidDataException unless the full result is
    /// tmpPath or lies below it. Both sides are compared as full paths ending in a separator, so
    /// with "C:\Tmp" the paths "C:\Tmp\a" and "C:\Tmp" pass, while "C:\Tmp2\a" and "..\x" fail. The
    /// joined path is returned as combined, not in its full form. A rooted relativePath replaces
    /// tmpPath in Path.Combine and passes only if it lies below tmpPath.
    /// </summary>
    private static string CombineBelowTmpPath(string tmpPath, string relativePath)
    {
      string separator = Path.DirectorySeparatorChar.ToString();
      string baseFull = Path.GetFullPath(tmpPath);
      if (!baseFull.EndsWith(separator))
      {
        baseFull += separator;
      }
      string combined = Path.Combine(tmpPath, relativePath);
      string combinedFull = Path.GetFullPath(combined);
      if (!(combinedFull + separator).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
      {
        throw new InvalidDataException("Pfad liegt außerhalb des temporären Verzeichnisses: " + relativePath);
      }
      return combined;
    }

    #endregion
    #endregion // private Methoden



  }



  #endregion // DDMClient
}
