/*
 * Converts exported client data into two new data folders. Execute splits the requested items into
 * a bookkeeping set imported under KR and a fixed-asset set imported under AN, and runs the second
 * only when the first reported no error. Both parts let DiensteService.Dimitra build the target
 * structure, have a DDMClient unpack the export into a temporary folder, and delete that folder
 * afterwards whatever happens. Bookkeeping items are handed one by one to a COM job opened on
 * KR.MDF. Fixed-asset clients are loaded table by table into one database in rounds ordered by
 * their export version, with an upgrade run between rounds. DiensteService.Dimitra is one shared
 * object that each step reconfigures before it runs, and the version and table lists in the fields
 * exist only during an AN run.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using Torderel.Framework.Data;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.AppFrame.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using TorderelKRDZSDBSRV030A = Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A;
    using TorderelKRDZSKONTEXT025 = TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025;

    #endregion

    #region ImportWin32

    /// <summary>
    /// ImportWin32
    /// </summary>
    internal class ImportWin32 : BuiltInDataProviderBase
    {
        #region Private fields

        /// <summary>
        /// Version text written as DBVersion into row 1 of u_anl_DbInfo by AnlWriteDBVersion; it is
        /// set by AnlInitDBVersions.
        /// </summary>
        private string AnlMaxDBVersion;
        /// <summary>
        /// Build number paired with AnlMaxDBVersion. It stays null until AnlInitDBVersions runs,
        /// and a null value would format as empty text in the SQL of AnlWriteDBVersion, so that
        /// init must come first.
        /// </summary>
        private int? AnlMaxDBBuildNr = null;
        /// <summary>
        /// Maps the four-digit version read from a client's 999.asf to the condition string for the
        /// AN setup run. The string keys sort ordinally, which matches numeric order only because
        /// every key has four digits. The last key is the version the upgrade loop ends on. The
        /// list is built per AN run and cleared in its finally block.
        /// </summary>
        private SortedList<string, string> AnlDBVersions;
        /// <summary>
        /// Maps a numeric export file id to its lower-case table name. For example, id 7 means file
        /// 007.ASF is loaded into u_anl_bewegung. AnlImportMandant walks it in ascending id order.
        /// </summary>
        private SortedList<int, string> AnlTabInfos;

        #endregion

        #region Construktor

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportWin32"/> class.
        /// </summary>
        public ImportWin32(BestandsdiensteService diensteService, DatabaseAccess dataAccess)
            : base(diensteService, dataAccess)
        {
        }

        /// <summary>
        /// The Win32 import runs only through Execute; it has no per-position operations.
        /// </summary>
        public override ServiceResultBestandsdienste<bool> Export(Context contextBmj, Auftrag.Position position) { throw new NotSupportedException("ImportWin32.Export"); }

        public override ServiceResultBestandsdienste<bool> Import(Context contextBmj, Auftrag.Position position) { throw new NotSupportedException("ImportWin32.Import"); }

        public override ServiceResultBestandsdienste<bool> Delete(Context contextBmj, Auftrag.Position position) { throw new NotSupportedException("ImportWin32.Delete"); }

        #endregion

        #region Execute

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="bdParams">br>lf</param>
        /// <param name="progressHandler">br>lf</param>
        /// <returns>br></returns>
        public ServiceResultBestandsdienste Execute(BestandsdiensteParams bdParams, ProgressHandler progressHandler)
        {
            // One result collects the KR and AN results, so errors from either part reach the
            // caller.
            ServiceResultBestandsdienste resultService = new ServiceResultBestandsdienste(this.ValidationManager);

            // Null params or an empty list return an empty result, and neither part runs.
            if (bdParams != null && bdParams.Ordnungsbegriffe != null && bdParams.Ordnungsbegriffe.Count > 0)
            {
                // The bookkeeping set takes Finanzbuchfuehrung items plus any item with Mnr or Wj
                // of 0. Both filters read the original list, so an item that matches both filters
                // appears in both sets.
                OrdnungsbegriffCollection obsKR = new OrdnungsbegriffCollection(bdParams.Ordnungsbegriffe.FilteredOBList(o => o.IsFinanzbuchfuehrung() || o.Mnr == 0 || o.Wj == 0));
                OrdnungsbegriffCollection obsAN = new OrdnungsbegriffCollection(bdParams.Ordnungsbegriffe.FilteredOBList(Ordnungsbegriff.IsAnlagenbuchfuehrung));
                // The base is kept because DestinationPath is overwritten below. Both subfolders
                // are built from it: base X gives X\KR and X\AN.
                string path = bdParams.DestinationPath;

                ////KR
                bdParams.DestinationPath = System.IO.Path.Combine(path, "KR");
                // bdParams is the caller's object and is changed in place. After the call,
                // DestinationPath and Ordnungsbegriffe hold the values of the last part that ran.
                bdParams.Ordnungsbegriffe = obsKR;
                ServiceResultBestandsdienste serviceResult = this.ImportWin32KR(bdParams, progressHandler);
                resultService.Add(serviceResult);
                // The AN part runs only if the KR part added no error, so a KR failure leaves the
                // AN folder untouched.
                if (resultService.NoError())
                {
                    ////ANLAG
                    bdParams.DestinationPath = System.IO.Path.Combine(path, "AN");
                    bdParams.Ordnungsbegriffe = obsAN;
                    serviceResult = this.ImportWin32Anlag(bdParams, progressHandler);
                    resultService.Add(serviceResult);
                }
            }

            return resultService;
        }

        /// <summary>
        /// ImportWin32KR
        /// </summary>
        /// <param name="bdParams">br>lf</param>
        /// <param name="progressHandler">br>lf</param>
        /// <returns>br></returns>
        private ServiceResultBestandsdienste ImportWin32KR(BestandsdiensteParams bdParams, ProgressHandler progressHandler)
        {
            // Errors are collected in this result rather than thrown. The catch below turns any
            // exception raised after the temporary folder is chosen into an entry here.
            ServiceResultBestandsdienste resultService = new ServiceResultBestandsdienste(this.ValidationManager);

            // Unlike Execute, an empty list still creates the KR folder and its data structure;
            // only the import steps need items.
            if (bdParams != null && bdParams.Ordnungsbegriffe != null)
            {
                // Zielverzeichnis für die Torderel-Datendateien anlegen
                Directory.CreateDirectory(bdParams.DestinationPath);

                // Datenstrukturen anlegen
                DiensteService.Dimitra.Caption = DataAccess.EnvironmentService.GetProductName();
                // Dimitra is shared by all steps, so every property this run relies on is assigned
                // again here instead of being taken from an earlier run.
                DiensteService.Dimitra.InfoText = "Anlegen eines temporären Datenpfads für KR";
                DiensteService.Dimitra.TorderelComponentId = "IRW00100";
                DiensteService.Dimitra.CompareVersion = "0";
                DiensteService.Dimitra.UseVC9Runtime = true;
                DiensteService.Dimitra.DisableCancel = false;
                DiensteService.Dimitra.DatapathName = bdParams.DestinationPath;
                DiensteService.Dimitra.XmlFile = System.IO.Path.Combine(DataAccess.EnvironmentService.GetProgPath("IRW00100"), "dpsetupdata-Win32-Krw.xml");
                // Builds the empty KR structure in DestinationPath. Any other result adds an error
                // entry; an empty item list skips the import without adding one.
                DimitraErrorCode errorCode = DiensteService.Dimitra.Execute();
                if (errorCode != DimitraErrorCode.NoError)
                {
                    ErrorHelper.Add(resultService, "04542", "Path", bdParams.DestinationPath);
                }
                else if (bdParams.Ordnungsbegriffe.Count > 0)
                {
                    // Each call takes a fresh temporary folder from the service. The finally block
                    // below removes it, even on failure.
                    bdParams.TmpPath = DiensteService.GetTmpDir();
                    try
                    {
                        Directory.CreateDirectory(bdParams.TmpPath);
                    
                        // Import in temporärern Datenpfad über einen DDM ableiten
                        using (DDMClient ddmClient = new DDMClient(this.DataAccess))
                        {
                            // The DDM client unpacks the export into TmpPath, where the loop below
                            // expects one subfolder per item. Any error it reports stops the
                            // conversion before any item is touched.
                            ServiceResultBestandsdienste serviceResult = ddmClient.ImportAuftragKrw(bdParams);
                            resultService.Add(serviceResult); ////Exceptions von untergeordnetem Service
                        }
                    
                        if (resultService.NoError())
                        {
                            // über alle TORDEREL-Kanzleien und TORDEREL-Mandaten in temporären Pfad mit dem F&F-Konvertierungprogramm in TORDEREL-Datenpfad konvertieren
                            foreach (Ordnungsbegriff ob in bdParams.Ordnungsbegriffe)
                            {
                                // progressHandler is optional. The first argument is always 0
                                // here; only the item name changes from call to call.
                                if (progressHandler != null)
                                {
                                    progressHandler.SetProgress(0, ob.GetOBName(DiensteService.MetaDataService));
                                }

                                // The folder name is Bnr_Mnr_Wj, e.g. 1234_56_2019. For types
                                // other than Mandantendaten, an underscore followed by Typ and
                                // Name is appended, and a null Name is left out. Wj is read before
                                // the ini below may change it.
                                string Source = Path.Combine(bdParams.TmpPath, string.Format(CultureInfo.InvariantCulture, @"{0}_{1}_{2}{3}", ob.Bnr, ob.Mnr, ob.Wj, ob.IsMandantendatenTyp() ? string.Empty : string.Format(CultureInfo.InvariantCulture, "_{0}{1}", ob.Typ, ob.Name == null ? "" : ob.Name)));
                                // Only items whose folder carries this ini, and Kanzlei items, are
                                // converted. Other items are skipped without an error.
                                string ImportIni = Path.Combine(Source, @"verwtmp.ini");
                                ////Eine verwtmp.ini Datei fuer Muluma-Kanzleien und -Mandaten und für F2003-Kanzleien
                                if (File.Exists(ImportIni) || ob.IsKanzlei())
                                {
                                    //// Daten in Datenpfad importieren als u-TORDEREL-Daten
                                    //// USasci.KRW koennen bisweilen mit fehlender letzter Zeile geliefert werden

                                    // Wirtschaftsjahr für F2003-Kanzleien bestimmen
                                    if (File.Exists(ImportIni))
                                    {
                                        // Every line of the form WJ=<number> overwrites ob.Wj, so
                                        // the last valid one wins and lines with non-numeric
                                        // values are ignored. For example, WJ=2019 sets Wj to
                                        // 2019.
                                        using (StreamReader reader = new StreamReader(ImportIni))
                                        {
                                            string wj = reader.ReadLine();
                                            // A blank line ends the scan, so entries after it are
                                            // never read.
                                            while (!string.IsNullOrEmpty(wj))
                                            {
                                                int wjToInt = 0;
                                                if (wj.StartsWith("WJ=") && int.TryParse(wj.Substring(3), out wjToInt))
                                                {
                                                    ob.Wj = wjToInt;
                                                }

                                                wj = reader.ReadLine();
                                            }
                                        }
                                    }

                                    // für TORDEREL-Kanzleien
                                    if (ob.Wj > 0 && ob.Wj < 10000)
                                    {
                                        // A four-digit year becomes a start date in yyyymmdd form:
                                        // 2019 gives 2019*10000+101 = 20190101. Values of 10000 or
                                        // more, and 0, stay as they are. This changes the item
                                        // object itself, so the caller sees the new Wj.
                                        ob.Wj = (ob.Wj * 10000) + 101;
                                    }
                                    
                                    //// // ABGLEICH TORDEREL

                                    TorderelKRDZSKONTEXT025.AppInfo appInfo = null;
                                    TorderelKRDZSKONTEXT025.OBKontext oBKontext = null;
                                    TorderelKRDZSKONTEXT025.Auftrag auftrag = null;
                                    TorderelKRDZSKONTEXT025.Posten posten = null;
                                    TorderelKRDZSKONTEXT025.DynEntry dynEntry = null;
                                    // ret is the status code filled by the COM calls. A negative
                                    // value skips the remaining steps for this item without adding
                                    // an error.
                                    int ret = 0;

                                    try
                                    {
                                        // AppInfo describes the calling application to the COM
                                        // layer. All its values come from the environment service,
                                        // except the fixed user name, which is also passed for
                                        // KR.MDF below.
                                        appInfo = new TorderelKRDZSKONTEXT025.AppInfo();
                                        appInfo.Anwendung = (int)TorderelKRDZSKONTEXT025.AppBasis.DZS_AppBasis_KRW;
                                        appInfo.ComponentID = DataAccess.EnvironmentService.GetCompVersionBasis();
                                        appInfo.Version = DataAccess.EnvironmentService.GetMainVersionBasis();
                                        appInfo.KonfigPath = DataAccess.EnvironmentService.GetConfigPathBasis();
                                        appInfo.ProgPath = DataAccess.EnvironmentService.GetProgPathBasis();
                                        appInfo.User = "D_A_KR";

                                        // Create returns a negative value on failure, in which
                                        // case nothing more is done for this item.
                                        if (appInfo.Create() >= 0)
                                        {
                                            oBKontext = new TorderelKRDZSKONTEXT025.OBKontext();
                                            // Opens the context on KR.MDF in DestinationPath for
                                            // this item's Bnr, Mnr and already converted Wj. The
                                            // result code comes back through ret.
                                            oBKontext.CreateKrwBMJ((uint)TorderelKRDZSKONTEXT025.OBKContextType.DZS_OBKContext_MDF_BMDaten, appInfo, bdParams.DestinationPath, "KR.MDF", "D_A_KR", (uint)ob.Bnr, (uint)ob.Mnr, (uint)ob.Wj, ref ret);

                                            if (ret >= 0)
                                            {
                                                // The job object is fetched from the context. A null
                                                // job or a negative ret ends the work for this item.
                                                auftrag = oBKontext.get_DZSIAuftrag(ref ret);
                                                if (auftrag != null && ret >= 0)
                                                {
                                                    // The job gets one entry of the matching type, whose
                                                    // only dynamic entry carries the path Source. The
                                                    // job therefore works between this item's temporary
                                                    // folder and the context opened above, and
                                                    // Ausfuehren runs it.
                                                    auftrag.AddPosten(ref posten);
                                                    posten.PostenType = (int)TorderelKRDZSKONTEXT025.PostenTypes.DZS_Posten_KRW_AbgleichTorderel;
	
                                                    posten.AddDynEntry(ref dynEntry);
                                                    dynEntry.SetEntry((int)TorderelKRDZSKONTEXT025.AbgleichTorderelPostenentries.DZS_Posten_KRW_AD_Pfad, Source, 0);
                                                    ret = auftrag.Ausfuehren();
                                                    //// pr_Status Wert als SDK-Wert von der Torderel, keine imVKP-Übergabe notwendig
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        // Only the local references are dropped here; the next
                                        // item creates new COM objects.
                                        appInfo = null; 
                                        oBKontext = null;
                                        auftrag = null; 
                                        posten = null; 
                                        dynEntry = null;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, whether from the DDM import or from a single item, ends
                        // the whole KR loop, and items after it are not converted.
                        ErrorHelper.AddException(resultService, ex);
                    }
                    finally
                    {
                        try
                        {
                            // Removes the temporary folder and its database files. Failures here
                            // are ignored, so they never replace the real result.
                            DiensteService.DeleteDBFilesAndDirectory(null, bdParams.TmpPath);
                        }
                        catch
                        {
                            // allen Fehler ausseracht lassen
                        }
                    }
                }
            }

            return resultService;
        }

        #endregion

        #region Anlag

        /// <summary>
        /// ImportWin32Anlag
        /// </summary>
        /// <param name="bdParams">br>lf</param>
        /// <param name="progressHandler">br>lf</param>
        /// <returns>br></returns>
        private ServiceResultBestandsdienste ImportWin32Anlag(BestandsdiensteParams bdParams, ProgressHandler progressHandler)
        {
            // Unlike the KR part, nothing happens for an empty list: no folder and no data
            // structure are created.
            ServiceResultBestandsdienste resultService = new ServiceResultBestandsdienste(this.ValidationManager);

            if (bdParams != null && bdParams.Ordnungsbegriffe != null && bdParams.Ordnungsbegriffe.Count > 0)
            {
                // A fresh temporary folder holds the unpacked AN export; the finally block deletes
                // it.
                bdParams.TmpPath = DiensteService.GetTmpDir();
                try
                {
                    Directory.CreateDirectory(bdParams.TmpPath);

                    // Import in temporären Datenpfad über einen DDM ableiten
                    using (DDMClient ddmClient = new DDMClient(DataAccess))
                    {
                        // Unpacks every client into TmpPath\Bnr\Mnr, the layout that
                        // AnlReadDBVersions and AnlImportMandant read.
                        ServiceResultBestandsdienste serviceResult = ddmClient.ImportAuftragAnlag(bdParams);
                        resultService.Add(serviceResult); ////Exceptions von untergeordnetem Service
                    }

                    if (resultService.NoError())
                    {
                        // 2. DB-Versions- und Tabellen-Namen-Liste initialisieren
                        this.AnlInitDBVersions();
                        // Both lists must exist before AnlReadDBVersions and AnlImportMandant use
                        // them. They are rebuilt on every call because the finally block clears
                        // them.
                        this.AnlInitTabInfos();

                        // 3. aus der Total-Befundungsliste die niedrigste Anlag-DB-Version bestimmen
                        string DBTRAFO_DB1 = this.AnlReadDBVersions(bdParams, resultService);
                        // Every client with a missing, empty or unknown version file has been
                        // reported before this return, so the user sees all problems at once.
                        // Nothing has been written to the destination yet.
                        if (!resultService.NoError())
                        {
                            return resultService;
                        }

                        // The lowest version picks the setup variant, e.g. 0012 maps to WINA0013.
                        // With no Mandant items the returned key is empty, this lookup throws, and
                        // the outer catch records the exception.
                        string conditionString = this.AnlDBVersions[DBTRAFO_DB1];

                        // 4. Ggf. den Torderel-Datenpfad nach WinAnlag kopieren
                        // Zielverzeichnis für die Torderel-Datendateien anlegen
                        Directory.CreateDirectory(bdParams.DestinationPath);

                        // Datenstrukturen kopieren. Damit sind auch die Mandanten- und Anwendungs-Datenbanken vorhanden.
                        DiensteService.Dimitra.Caption = DataAccess.EnvironmentService.GetProductName();
                        DiensteService.Dimitra.InfoText = "Anlegen eines temporären Datenpfads für AN";
                        DiensteService.Dimitra.TorderelComponentId = "IRW00100";
                        DiensteService.Dimitra.CompareVersion = "0";
                        DiensteService.Dimitra.UseVC9Runtime = true;
                        DiensteService.Dimitra.DisableCancel = false;
                        DiensteService.Dimitra.DatapathName = bdParams.DestinationPath;
                        DiensteService.Dimitra.ConditionString = conditionString;
                        DiensteService.Dimitra.XmlFile = System.IO.Path.Combine(DataAccess.EnvironmentService.GetProgPath("IRW00100"), "dpsetupdata-Win32-Anl.xml");
                        // Builds the AN structure at the schema of the lowest client version, so
                        // the oldest clients can be loaded as they are. This run and every later
                        // AN run use the log viewer variant.
                        DimitraErrorCode errorCode = DiensteService.Dimitra.ExecuteWithLogFileViewer();
                        if (errorCode != DimitraErrorCode.NoError)
                        {
                            // A failed setup ends the AN part with one error that names the
                            // destination.
                            ErrorHelper.Add(resultService, "04542", "Path", bdParams.DestinationPath);
                            return resultService;
                        }

                        // 5. Datenbank-Import der ANLAG-Mandatendaten in den Datven-Datenpfad
                        //    DestinationPath
                        DatabaseInfo di = null;
                        // All clients go into this single database. Each AnlImportMandant call
                        // connects and disconnects on its own.
                        di = new DatabaseInfo();
                        di.Datapath = bdParams.DestinationPath;
                        di.DatabaseName = "WinAnlag.mdf";
                        di.DatabaseUser = "D_A_WinAnlag";

                        // 6. Bestände in den ASF-Verzeichnissen entsprechend aufbereiten
                        string AB1 = DBTRAFO_DB1;
                        // AB1 is the version the database currently has. AB2 is the next client
                        // version found, and it is empty when none is left.
                        string AB2 = string.Empty;
                        // Each round loads the clients exported at AB1, then upgrades the database
                        // and everything already in it to the next client version. Example with
                        // clients at 0012 and 5300 and a last key of 5602: round one loads the
                        // 0012 clients and upgrades from 0012 to 5300. Round two loads the 5300
                        // clients, finds no higher version and upgrades from 5300 to 5602.
                        do
                        {
                            // a) über alle TORDEREL-Mandaten in temporären Pfad mit dem F&F-Konvertierungsprogramm in TORDEREL-Datenpfad konvertieren
                            foreach (Ordnungsbegriff ob in bdParams.Ordnungsbegriffe)
                            {
                                try
                                {
                                    // Only Mandant items hold fixed-asset data; other items are
                                    // skipped in every round.
                                    if (ob.IsMandant())
                                    {
                                        if (progressHandler != null)
                                        {
                                            progressHandler.SetProgress(0, ob.GetOBName(DiensteService.MetaDataService));
                                        }

                                        // nur Ordnungsbegriffe die der gerade aktuellen Versionsstand entsprechen werden importiert
                                        if (ob.DbVersionAnlag.Equals(AB1, StringComparison.OrdinalIgnoreCase))
                                        {
                                            // A client is loaded only in the round whose AB1
                                            // equals its own version, from its TmpPath\Bnr\Mnr
                                            // folder.
                                            string ImportPath = System.IO.Path.Combine(bdParams.TmpPath, string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", ob.Bnr, ob.Mnr));
                                            this.AnlImportMandant(ob.Bnr, ob.Mnr, di, ImportPath);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // andere Muluma-Mandatendaten soll durch ein Versionsupdate nicht beeinflusst werden.
                                    ErrorHandling.AddError(resultService, null, ex, ob);
                                    // The first failing client stops the whole AN part. Clients
                                    // already loaded stay in the database, and the finally block
                                    // still removes the temporary folder.
                                    return resultService;
                                }
                            }

                            // b) die nächsthöhere Anlag-DB-Version bestimmen, falls es eine gibt
                            AB2 = AnlGetNextDBVersion(bdParams, AB1);
                            if (!string.IsNullOrEmpty(AB2))
                            {
                                // Upgrades the database from AB1 to AB2 before the AB2 clients are
                                // loaded, so those clients meet the schema they were exported
                                // with.
                                this.AnlRunDBTrafo(bdParams.DestinationPath, AB1, AB2, resultService);
                                if (!resultService.NoError())
                                {
                                    return resultService;
                                }

                                AB1 = AB2;
                            }
                            else
                            {
                                // sind wir bereits am Ende der Update-Kette?
                                if (string.Compare(AB1, this.AnlDBVersions.Keys[this.AnlDBVersions.Count - 1], StringComparison.OrdinalIgnoreCase) != 0)
                                {
                                    // No client is newer than AB1, so the database is taken
                                    // straight to the last key of AnlDBVersions unless it is
                                    // already there. The loop then ends because AB2 is empty.
                                    this.AnlRunDBTrafo(bdParams.DestinationPath, AB1, this.AnlDBVersions.Keys[this.AnlDBVersions.Count - 1], resultService);
                                    if (!resultService.NoError())
                                    {
                                        return resultService;
                                    }
                                }
                            }
                        }
                        while (!string.IsNullOrEmpty(AB2));

                        // 7. Skripten die nach dem Anpassen der Datenstrukturen nochmals angewendet werden müssen
                        this.AnlRunFinishScripts(bdParams.DestinationPath, resultService);
                        if (!resultService.NoError())
                        {
                            return resultService;
                        }

                        // 8. Datenbank-Version aktuell setzen
                        this.AnlWriteDBVersion(di);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from setup, file access, a client import or the version write all
                    // end up here as one error entry.
                    ErrorHelper.AddException(resultService, e);
                }
                finally
                {
                    try
                    {
                        // Temporary files are removed in every case, and a failure to delete them
                        // is ignored.
                        DiensteService.DeleteDBFilesAndDirectory(null, bdParams.TmpPath);
                    }
                    catch
                    {
                        // allen Fehler ausseracht lassen
                    }

                    try
                    {
                        if (this.AnlDBVersions != null)
                        {
                            // Dropping both lists means each run starts again from
                            // AnlInitDBVersions and AnlInitTabInfos, so nothing from one run
                            // carries into the next.
                            this.AnlDBVersions.Clear();
                            this.AnlDBVersions = null;
                        }

                        if (this.AnlTabInfos != null)
                        {
                            this.AnlTabInfos.Clear();
                            this.AnlTabInfos = null;
                        }
                    }
                    catch
                    {
                        // allen Fehler ausseracht lassen
                    }
                }
            }

            return resultService;
        }

        /// <summary>
        /// AnlImportMandant
        /// </summary>
        /// <param name="Berater">br>lf</param>
        /// <param name="Mandant">br>lf</param>
        /// <param name="dbInfo">br>lf</param>
        /// <param name="ImportPath">br>lf</param>
        private void AnlImportMandant(int Berater, int Mandant, DatabaseInfo dbInfo, string ImportPath)
        {
            // -1 marks that no client number row was found; it changes only when the lookup below
            // returns a row.
            int MdtId = -1;
            string AnlagDBConnectionString = null;
            TorderelKRDZSDBSRV030A.Connection ANLAGDBConnection = null;
            TorderelKRDZSDBSRV030A.StreamRdWr ANLAGStreamRdWr = null;

            try
            {
                // Datenbankverbindung zur TORDEREL-ANLAG-Datenbank herstellen
                InternalDataAccessInfo ndai = DiensteService.DataAccessService.GetInternalDataAccessInfo(dbInfo, true);
                // The COM connection gets its own connection string, built from the same
                // DatabaseInfo that the SQL lookup below uses.
                AnlagDBConnectionString = new InternalInfoReader().GetConnectionstring(ndai);
                ANLAGDBConnection = new TorderelKRDZSDBSRV030A.Connection();
                ANLAGStreamRdWr = new TorderelKRDZSDBSRV030A.StreamRdWr();

                ANLAGDBConnection.Connect(AnlagDBConnectionString);
                // Export files are read as comma-separated text with single-quote qualifiers, in
                // the Unicode format constant of the COM library. Every file of this client is
                // read with these settings.
                ANLAGStreamRdWr.Spaltentrennzeichen = ",";
                ANLAGStreamRdWr.Textqualifizierer = "'";
                ANLAGStreamRdWr.TxtFormat = (int)TorderelKRDZSDBSRV030A.Const.SRWtMdfUnicode;

                // 1 DIREKTER EXPORT MIT KRW-FILTERBEDINGUNG
                // falls nicht existiert MdtId -1
                // falls FilterBedingung leer wird nichts exportiert und MdtId -1_

                // export MdtId
                ANLAGStreamRdWr.set_ColumnValue("BeraterNr", Berater);
                // Values set on the reader stay in effect for each following ImportFromFile until
                // ResetAllColumnValues. So 021.ASF is loaded with this client's BeraterNr and
                // MandNr.
                ANLAGStreamRdWr.set_ColumnValue("MandNr", Mandant);

                // 021.ASF is loaded first and on its own because the MdtId read below comes from
                // this table. Id 21 is left out of AnlTabInfos, so the loop never loads this file
                // again.
                AnlImportTabelle(ANLAGStreamRdWr, ANLAGDBConnection, "u_anl_mdtnumzus", Path.Combine(ImportPath, "021.ASF"));

                // Clears BeraterNr and MandNr before MdtId is set, so the later tables get only
                // MdtId.
                ANLAGStreamRdWr.ResetAllColumnValues();

                StringBuilder sbSQL = new StringBuilder();
                // Both values are ints formatted with the invariant culture: Berater 1234 and
                // Mandant 56 give WHERE BeraterNr = 1234 AND MandNr = 56. Only the first row is
                // read.
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, "SELECT MdtId FROM TORDEREL.u_anl_mdtnumzus WHERE BeraterNr = {0} AND MandNr = {1}", Berater, Mandant);
                IDataReader medtReader = DiensteService.SqlDataAccessService.ExecuteReader(dbInfo, sbSQL.ToString());

                try
                {
                    if (medtReader.Read())
                    {
                        MdtId = medtReader.GetInt32(0);
                    }

                    medtReader.Close();
                }
                finally
                {
                    if (medtReader != null)
                    {
                        medtReader.Dispose();
                    }
                }

                // falls MdtId -1 , kann WinAnlag nicht exportieren
                if (MdtId >= 0)
                {
                    // export mit MdtId dazu
                    ANLAGStreamRdWr.set_ColumnValue("MdtId", MdtId);

                    // If no row was found, MdtId stays -1 and no other table is loaded, without an
                    // error. Otherwise the tables are loaded in ascending id order, with the id
                    // padded to three digits as the file name (7 gives 007.ASF). Missing files are
                    // skipped.
                    foreach (KeyValuePair<int, string> kvp in this.AnlTabInfos)
                    {
                        string FileName = Path.Combine(ImportPath, string.Format(CultureInfo.InvariantCulture, "{0:000}.ASF", kvp.Key));
                        if (File.Exists(FileName)) {
                            AnlImportTabelle(ANLAGStreamRdWr, ANLAGDBConnection, kvp.Value, FileName);
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    // Disconnect is tried only once the connection string was obtained, the point
                    // from which Connect could have run. Its errors are ignored so that an
                    // exception from the try block still propagates.
                    if (ANLAGDBConnection != null && AnlagDBConnectionString != null)
                    {
                        ANLAGDBConnection.Disconnect();
                    }
                }
                catch
                {
                    // allen Fehler ausseracht lassen
                }

                try
                {
                    if (dbInfo != null && !string.IsNullOrEmpty(dbInfo.Datapath))
                    {
                        // Pooled connections to this database are cleared after every client,
                        // including after a failure.
                        DiensteService.DbManager.ClearConnectionPools(dbInfo);
                    }
                }
                catch
                {
                    // allen Fehler ausseracht lassen
                }
            }
        }

        /// <summary>
        /// AnlImportTabelle
        /// </summary>
        /// <param name="DbSrvStreamRdWr">br>lf</param>
        /// <param name="DbSrvConnection">br>lf</param>
        /// <param name="TableName">br>lf</param>
        /// <param name="FileName">br>lf</param>
        private static void AnlImportTabelle(TorderelKRDZSDBSRV030A.StreamRdWr DbSrvStreamRdWr, TorderelKRDZSDBSRV030A.Connection DbSrvConnection, string TableName, string FileName)
        {
            try
            {
                // Any failure is rethrown with the file and table name and, when the COM object
                // provides it, its last error text; the original exception is kept as the inner
                // exception. AnlImportMandant does not catch it, so it ends in the per-client
                // catch of ImportWin32Anlag.
                DbSrvStreamRdWr.ImportFromFile(DbSrvConnection, TableName, FileName);
            }
            catch (Exception ex)
            {
                // Datensatzfehler werden vom DatabaseServer innerhalb der Dateien als Tabellen durchgelassen.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(CultureInfo.InvariantCulture, "Fehler beim Import der Datei {0} in Tabelle {1}\n\r", FileName, TableName);
                if (DbSrvStreamRdWr.DbErrorInfo != null)
                {
                    sb.Append(DbSrvStreamRdWr.DbErrorInfo.LastErrorText);
                }

                throw new Exception(sb.ToString(), ex);
            }
        }

        /// <summary>
        /// AnlWriteDBVersion
        /// </summary>
        /// <param name="dbInfo">br>lf</param>
        private void AnlWriteDBVersion(DatabaseInfo dbInfo)
        {
            try
            {
                // One T-SQL batch either updates row 1 of u_anl_DbInfo or inserts it, so the
                // existence check and the write reach the server together.
                StringBuilder sbSQL = new StringBuilder(1000);

                // 1) falls die Versions-Tabelle existiert, nur den Versionsinfos aktuell setzen
                sbSQL.Append("if exists (select 1 from TORDEREL.u_anl_DbInfo where Nr = 1)");
                sbSQL.Append(" begin");
                sbSQL.Append(" UPDATE TORDEREL.u_anl_DbInfo");
                // The current values move into VorVersion and VorBuildNr, because SQL Server
                // evaluates every right-hand side of a SET against the row as it was before the
                // update. With the fields from AnlInitDBVersions this writes DBVersion='5.6' and
                // DBBuildNr=8.
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, " SET DBVersion='{0}', DBBuildNr={1}, Status='Fertig', VorVersion=DBVersion, VorBuildNr=DBBuildNr, Anfang=GetDate(), Ende=null", this.AnlMaxDBVersion, this.AnlMaxDBBuildNr);
                // If row 1 exists with any other Status, this WHERE matches nothing and the else
                // branch does not run either, so the row stays unchanged.
                sbSQL.Append(" WHERE Nr = 1 and Status = 'Fertig'");
                sbSQL.Append(" end");

                // 2) falls die Tabelle noch nicht existiert, dann aufgrund der 1. Mandanteninformationen füllen
                sbSQL.Append(" else");
                sbSQL.Append(" begin");
                sbSQL.Append(" INSERT INTO TORDEREL.u_anl_DbInfo ([Nr], [DBVersion], [DBBuildNr], [Status], [VorVersion], [VorBuildNr], [Anfang], [Ende], [DbRep])");
                // The insert runs only when row 1 is absent, so there is no previous version to
                // keep.
                sbSQL.AppendFormat(CultureInfo.InvariantCulture, " VALUES (1, '{0}', {1}, 'Fertig', null, null, GetDate(), null, null)", this.AnlMaxDBVersion, this.AnlMaxDBBuildNr);
                sbSQL.Append(" end");

                // Errors from the batch are not caught here and reach the catch in
                // ImportWin32Anlag; the pool is cleared either way.
                DiensteService.SqlDataAccessService.ExecuteNonQuery(dbInfo, new SqlCommand(sbSQL.ToString()));
            }
            finally
            {
                try
                {
                    if (dbInfo != null && !string.IsNullOrEmpty(dbInfo.Datapath))
                    {
                        DiensteService.DbManager.ClearConnectionPools(dbInfo);
                    }
                }
                catch
                {
                    // allen Fehler ausseracht lassen
                }
            }
        }

        /// <summary>
        /// AnlReadDBVersions
        /// </summary>
        /// <param name="bdParams">br>lf</param>
        /// <param name="srbd">br>lf</param>
        /// <returns>br></returns>
        private string AnlReadDBVersions(BestandsdiensteParams bdParams, ServiceResultBestandsdienste srbd)
        {
            // Returns the lowest known version among all Mandant items, or an empty string when
            // none has one. Problems go into srbd, and the scan always finishes all items.
            string DBTRAFO_DB1 = string.Empty;
            string Source;
            string ImportIni;

            foreach (Ordnungsbegriff ob in bdParams.Ordnungsbegriffe)
            {
                if (ob.IsMandant())
                {
                    // The value is reset first so that one from an earlier call never survives. An
                    // item without a known version keeps null.
                    ob.DbVersionAnlag = null;
                    Source = Path.Combine(bdParams.TmpPath, string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", ob.Bnr, ob.Mnr));
                    // Only the first line of the client's 999.asf is used, and it must equal a key
                    // of AnlDBVersions exactly.
                    ImportIni = Path.Combine(Source, "999.asf");

                    if (File.Exists(ImportIni))
                    {
                        using (StreamReader reader = new StreamReader(ImportIni))
                        {
                            string AB1 = reader.ReadLine();
                            if (!string.IsNullOrEmpty(AB1))
                            {
                                string uVersion;
                                if (AnlDBVersions.TryGetValue(AB1, out uVersion))
                                {
                                    ob.DbVersionAnlag = AB1;

                                    // den niedrigsten DB-Stand bestimmen
                                    if (string.IsNullOrEmpty(DBTRAFO_DB1) || string.Compare(AB1, DBTRAFO_DB1, StringComparison.OrdinalIgnoreCase) < 0)
                                    {
                                        // Keys are four digits, so ordinal comparison gives
                                        // numeric order: 0012 sorts below 5300 and is kept as the
                                        // lowest.
                                        DBTRAFO_DB1 = AB1;
                                    }
                                }
                                else
                                {
                                    // ist die DB-Version niedriger den die des Export-Programmes oder höher
                                    if (string.Compare(AB1, AnlDBVersions.Keys[AnlDBVersions.Count - 1], StringComparison.OrdinalIgnoreCase) > 0)
                                    {
                                        // höher
                                        ErrorHelper.Add(srbd, "04543", "Ordnungsbegriff", ob.GetOBName(Ordnungsbegriff.PresentationMode.NameFirst));
                                    }
                                    else
                                    {
                                        // niedriger
                                        ErrorHelper.Add(srbd, "04544", "Ordnungsbegriff", ob.GetOBName(Ordnungsbegriff.PresentationMode.NameFirst));
                                    }
                                }
                            }
                            else
                            {
                                // An empty first line is reported here. An unknown non-empty value
                                // was reported above as newer when it sorts after the last key of
                                // AnlDBVersions, and otherwise as older, which also covers values
                                // that fall between two keys.
                                ErrorHelper.Add(srbd, "04545", "Ordnungsbegriff", ob.GetOBName(Ordnungsbegriff.PresentationMode.NameFirst));
                            }

                            reader.Close();
                        }
                    }
                    else
                    {
                        // A client without 999.asf is reported as well, and the scan still goes
                        // on.
                        ErrorHelper.Add(srbd, "04546", "Ordnungsbegriff", ob.GetOBName(Ordnungsbegriff.PresentationMode.NameFirst));
                    }
                }
            }

            return DBTRAFO_DB1;
        }

        /// <summary>
        /// AnlGetNextDBVersion
        /// </summary>
        /// <param name="bdParams">br>lf</param>
        /// <param name="AktVersion">br>lf</param>
        /// <returns>br></returns>
        private static string AnlGetNextDBVersion(BestandsdiensteParams bdParams, string AktVersion)
        {
            // Returns the smallest client version strictly above AktVersion, or an empty string
            // when none is higher. Example: clients at 0012, 0012 and 5300 give 5300 for 0012 and
            // an empty string for 5300. Items with no version and non-Mandant items never count.
            string DBTRAFO_DB2 = string.Empty;

            foreach (Ordnungsbegriff ob in bdParams.Ordnungsbegriffe)
            {
                if (ob.IsMandant())
                {
                    if (!string.IsNullOrEmpty(ob.DbVersionAnlag) && string.Compare(ob.DbVersionAnlag, AktVersion, StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        // den niedrigsten DB-Stand bestimmen
                        if (string.IsNullOrEmpty(DBTRAFO_DB2) || string.Compare(ob.DbVersionAnlag, DBTRAFO_DB2, StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            DBTRAFO_DB2 = ob.DbVersionAnlag;
                        }
                    }
                }
            }

            return DBTRAFO_DB2;
        }

        /// <summary>
        /// AnlInitDBVersions
        /// </summary>
        private void AnlInitDBVersions()
        {
            // Diese Initialisierung gilt ab WinAnlag 4.2.2
            // ab Version 4.2.0 ist die Datenbank immer mindestens 3.1.0.9
            this.AnlDBVersions = new SortedList<string, string>();
            // Each key is a version found in 999.asf, and its value is the condition string for
            // the AN setup run. Several keys share one value; for example, 0007 and 0008 both map
            // to WINA0008. Add throws on a duplicate key, and a new key needs four digits to keep
            // the ordinal order right.
            this.AnlDBVersions.Add("0005", "WINA0005");
            this.AnlDBVersions.Add("0007", "WINA0008");
            this.AnlDBVersions.Add("0008", "WINA0008");
            this.AnlDBVersions.Add("0011", "WINA0011");
            this.AnlDBVersions.Add("0012", "WINA0013");
            this.AnlDBVersions.Add("0013", "WINA0013");
            this.AnlDBVersions.Add("0015", "WINA0017");
            this.AnlDBVersions.Add("0016", "WINA0017");
            this.AnlDBVersions.Add("0017", "WINA0017");
            this.AnlDBVersions.Add("0018", "WINA0020");
            this.AnlDBVersions.Add("0019", "WINA0020");
            this.AnlDBVersions.Add("0020", "WINA0020"); ////Aufwuerts immer an DB-Version 3.1.0.9 anknuepfen
            
            ////Neue MULUMA Mandantendatenstuecken
            this.AnlDBVersions.Add("0021", "WINA0021");
            this.AnlDBVersions.Add("0022", "WINA0022");
            this.AnlDBVersions.Add("0023", "WINA0023");
            
            ////Neue ANLAG31 SP2 Mandantendatenstuecke.
            this.AnlDBVersions.Add("5101", "WINA5101");
            
            ////Neue ANLAG31 SP3 Mandantendatenstuecke
            this.AnlDBVersions.Add("5200", "WINA5200");
            this.AnlDBVersions.Add("5201", "WINA5201");
            this.AnlDBVersions.Add("5202", "WINA5202");
            
            ////Neue ANLAG31 SP4 Mandantendatenstuecke
            this.AnlDBVersions.Add("5300", "WINA5300");
            this.AnlDBVersions.Add("5301", "WINA5301");
            this.AnlDBVersions.Add("5310", "WINA5310");
            this.AnlDBVersions.Add("5311", "WINA5311");
            
            ////Neue ANLAG31 SP5 Mandantendatenstuecke
            this.AnlDBVersions.Add("5400", "WINA5400");
            this.AnlDBVersions.Add("5401", "WINA5401");
            
            ////Neue ZOT Tabellen 
            this.AnlDBVersions.Add("5500", "WINA5500");
            this.AnlDBVersions.Add("5510", "WINA5500");
            
            ////Lock der Tabellen
            this.AnlDBVersions.Add("5600", "WINA5500");
            
            ////Ueberleitungsschnittstelle
            this.AnlDBVersions.Add("5602", "WINA5602");

            // ggf. Werte erhöhen!
            this.AnlMaxDBVersion = "5.6";
            // AnlWriteDBVersion writes these values after the upgrade loop has taken the database
            // to the last key, currently 5602.
            this.AnlMaxDBBuildNr = 8;
        }
        
        /// <summary>
        /// AnlInitTabInfos
        /// </summary>
        private void AnlInitTabInfos()
        {
            // Ids match the three-digit export file names. Ids 21, 36 and 52 are not listed, so
            // files with those numbers are never loaded by the loop in AnlImportMandant; 021.ASF
            // is loaded there separately. A duplicate id makes Add throw.
            this.AnlTabInfos = new SortedList<int, string>();

            // Achtung !!! Diese Ids sind über die Jahre weitgehend festgeschrieben !!!!
            // wegen alter Datenextrakteure !!!
            this.AnlAddTabInfo(1, "u_anl_AhkAbzBew");
            this.AnlAddTabInfo(2, "u_anl_AhkAbzInv");
            this.AnlAddTabInfo(3, "u_anl_AhkAbzugsart");
            this.AnlAddTabInfo(4, "u_anl_AuswEinstellung");
            this.AnlAddTabInfo(5, "u_anl_AuswEinstellungPaket");
            this.AnlAddTabInfo(6, "u_anl_AuswPaket");
            this.AnlAddTabInfo(7, "u_anl_Bewegung");
            this.AnlAddTabInfo(8, "u_anl_BuchLog");
            this.AnlAddTabInfo(9, "u_anl_Buchsatzschablone");
            this.AnlAddTabInfo(10, "u_anl_FehlerMdt");
            this.AnlAddTabInfo(11, "u_anl_Filiale");
            this.AnlAddTabInfo(12, "u_anl_FoerdBew");
            this.AnlAddTabInfo(13, "u_anl_FoerdInv");
            this.AnlAddTabInfo(14, "u_anl_Foerderungsart");
            this.AnlAddTabInfo(15, "u_anl_InventarStamm");
            this.AnlAddTabInfo(16, "u_anl_InventarSummen");
            this.AnlAddTabInfo(17, "u_anl_InventarSummenPBV");
            this.AnlAddTabInfo(18, "u_anl_KontoTexte");
            this.AnlAddTabInfo(19, "u_anl_Kostenstelle");
            this.AnlAddTabInfo(20, "u_anl_Kostentraeger");
            ////Versionstabelle wird extra exportiert
            this.AnlAddTabInfo(22, "u_anl_MdtWj");
            this.AnlAddTabInfo(23, "u_anl_MdtWjBereich");
            this.AnlAddTabInfo(24, "u_anl_Memo");
            this.AnlAddTabInfo(25, "u_anl_PreisIndex");
            this.AnlAddTabInfo(26, "u_anl_PreisIndexTab");
            this.AnlAddTabInfo(27, "u_anl_SchnittEinstellung");
            this.AnlAddTabInfo(28, "u_anl_SollIstLeiste");
            this.AnlAddTabInfo(29, "u_anl_Versicherung");
            this.AnlAddTabInfo(30, "u_anl_Vorbelegung");
            this.AnlAddTabInfo(31, "u_anl_Wirtschaftsgut");
            this.AnlAddTabInfo(32, "u_anl_ZotBipoTexte");
            this.AnlAddTabInfo(33, "u_anl_ZotBipoZuordnung");
            this.AnlAddTabInfo(34, "u_anl_ZotSchema");
            this.AnlAddTabInfo(35, "u_anl_ZotTabelle");
            this.AnlAddTabInfo(37, "u_anl_UebLeitTab");
            this.AnlAddTabInfo(38, "u_anl_UebLeitZuordnung");
            this.AnlAddTabInfo(39, "u_anl_AfaTabelle");
            this.AnlAddTabInfo(40, "u_anl_AfaWgTyp");
            this.AnlAddTabInfo(41, "u_anl_BuchsatzSchablStd");
            this.AnlAddTabInfo(42, "u_anl_InfoDatenbank");
            this.AnlAddTabInfo(43, "u_anl_KontoTexteKan");
            this.AnlAddTabInfo(44, "u_anl_KontoTexteStd");
            this.AnlAddTabInfo(45, "u_anl_AuswFilter");
            this.AnlAddTabInfo(46, "u_anl_AuswFilterPaket");

            ////MULUMA-Ergänzung
            this.AnlAddTabInfo(47, "u_anl_KontenVorbelegungen");
            this.AnlAddTabInfo(48, "u_anl_InfoLoeschDb");
            this.AnlAddTabInfo(49, "u_anl_BestandRz");
            this.AnlAddTabInfo(50, "u_anl_Texte");
            this.AnlAddTabInfo(51, "u_anl_ImportKonten");

            this.AnlAddTabInfo(53, "u_anl_InvDienst");
            this.AnlAddTabInfo(54, "u_anl_AuswKopfFuss");
            this.AnlAddTabInfo(55, "u_anl_AuswKopfFussTyp");
            this.AnlAddTabInfo(56, "u_anl_AuswKopfFussZeile");
            this.AnlAddTabInfo(57, "u_anl_UstBerichtigung");
            this.AnlAddTabInfo(58, "u_anl_UstSollIst");
            this.AnlAddTabInfo(59, "u_anl_UstStamm");
            this.AnlAddTabInfo(60, "u_anl_Lieferant");

            this.AnlAddTabInfo(61, "u_anl_InventarSummenAA");
            this.AnlAddTabInfo(62, "u_anl_Kost1");
            this.AnlAddTabInfo(63, "u_anl_Kost2");
            
            this.AnlAddTabInfo(64, "u_anl_SollIstKost1");
            this.AnlAddTabInfo(65, "u_anl_SollIstKost2");

            this.AnlAddTabInfo(66, "u_anl_Ruecklagen");
            this.AnlAddTabInfo(67, "u_anl_RueckSollIst");
            this.AnlAddTabInfo(68, "u_anl_BuchsatzAHK");
            this.AnlAddTabInfo(69, "u_anl_BuchsatzRuecklagen");
            this.AnlAddTabInfo(70, "u_anl_Investabzug");
            this.AnlAddTabInfo(71, "u_anl_InvestSollIst");
            this.AnlAddTabInfo(72, "u_anl_InventarSummenBilMoG");
        }

        /// <summary>
        /// AnlAddTabInfo
        /// </summary>
        /// <param name="TabNo">br>lf</param>
        /// <param name="TabName">br>lf</param>
        private void AnlAddTabInfo(int TabNo, string TabName)
        {
            // Names are stored in lower case, so ImportFromFile always receives lower-case table
            // names.
            this.AnlTabInfos.Add(TabNo, TabName.ToLowerInvariant());
        }

        /// <summary>
        /// AnlRunDBTrafo
        /// </summary>
        /// <param name="DataPath">br>lf</param>
        /// <param name="fromVersion">br>lf</param>
        /// <param name="toVersion">br>lf</param>
        /// <param name="srbd">br>lf</param>
        private void AnlRunDBTrafo(string DataPath, string fromVersion, string toVersion, ServiceResultBestandsdienste srbd)
        {
            // The condition names both ends of the upgrade: going from 0012 to 5300 gives
            // ;0012;5300.
            string condition = string.Format(CultureInfo.InvariantCulture, ";{0};{1}", fromVersion, toVersion);

            DiensteService.Dimitra.Caption = DataAccess.EnvironmentService.GetProductName();
            DiensteService.Dimitra.InfoText = "ANLAG-Daten anpassen";
            DiensteService.Dimitra.TorderelComponentId = "IRW00100";
            DiensteService.Dimitra.CompareVersion = "0";
            DiensteService.Dimitra.UseVC9Runtime = true;
            DiensteService.Dimitra.DisableCancel = false;
            DiensteService.Dimitra.DatapathName = DataPath;
            DiensteService.Dimitra.ConditionString = condition;
            // The upgrade description comes from its own XML file, separate from the setup file
            // used for the data path.
            DiensteService.Dimitra.XmlFile = System.IO.Path.Combine(DataAccess.EnvironmentService.GetProgPath("IRW00100"), "dimitradatatemp-Win32-Anl.xml");
            DimitraErrorCode errorCode = DiensteService.Dimitra.ExecuteWithLogFileViewer();
            if (errorCode != DimitraErrorCode.NoError)
            {
                // A failed upgrade is only recorded here; the callers check the result and stop.
                ErrorHelper.Add(srbd, "04547", "Path", DataPath);
            }
        }
        
        /// <summary>
        /// AnlRunFinishScripts
        /// </summary>
        /// <param name="DataPath">br>lf</param>
        /// <param name="srbd">br>lf</param>
        private void AnlRunFinishScripts(string DataPath, ServiceResultBestandsdienste srbd)
        {
            // Runs the finish description once, after the upgrade loop and before the version row
            // is written. A failure is recorded with the same error code as a failed upgrade.
            DiensteService.Dimitra.Caption = DataAccess.EnvironmentService.GetProductName();
            DiensteService.Dimitra.InfoText = "ANLAG-Daten anpassen";
            DiensteService.Dimitra.TorderelComponentId = "IRW00100";
            DiensteService.Dimitra.CompareVersion = "0";
            DiensteService.Dimitra.UseVC9Runtime = true;
            DiensteService.Dimitra.DisableCancel = false;
            DiensteService.Dimitra.DatapathName = DataPath;
            DiensteService.Dimitra.XmlFile = System.IO.Path.Combine(DataAccess.EnvironmentService.GetProgPath("IRW00100"), "dimitradatatemp-Win32-AnlFinish.xml");
            DimitraErrorCode errorCode = DiensteService.Dimitra.ExecuteWithLogFileViewer();
            if (errorCode != DimitraErrorCode.NoError)
            {
                ErrorHelper.Add(srbd, "04547", "Path", DataPath);
            }
        }

        #endregion
    }

    #endregion
}
