/*
 * Serves the external data-transfer tool as its COM entry point: it starts the local service
 * container, builds the category tree of stored client data and turns a selected task into a call
 * of the Bestandsdienste service. The expected order is CreateAuftrag, GetRootKategorie, marking
 * categories, then ExtractData, ImportData or DeleteData. Each of those runs Execute, which walks
 * the tree for selected categories, collects their Ordnungsbegriffe into parameters and calls the
 * service with a hook. The hook, CallAtEndOfExecution, attaches the produced files to the matching
 * categories and takes over the temporary folder. Errors end in a COM exception whose text
 * GetStatus returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Messages;
using Torderel.Framework.Validation;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
using Torderel.Irw.SystemComponents.ServiceProvider;

using TORDEREL.Interop.DMTInfoServerII;
using TORDEREL.Interop.DMTServer;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    //------------------------------------------------------------
    [ComVisible(true)]
    [Guid("BE39354C-41A0-4bce-B6F2-9F5C26DF3739")]
    [ProgId("DMTCOMInfoIIIRW.DMTCOMInfo.1")]
    public class DDMInfoServerInfo : IDMTCOMInfo, IDisposable
    {
        /// <summary>
        /// Static, so one container is shared by all instances: the first constructor starts it,
        /// disposing the last instance that uses it stops and clears it, and the next constructor
        /// then starts a new one.
        /// </summary>
        private static IDynamicServiceProvider dynServiceProvider;

        private static int providerUsers;

        private bool usesProvider;

        private DDMInfoServerAuftrag auftrag;

        /// <summary>
        /// Built once by GetRootKategorie and kept when CreateAuftrag replaces the task, so the
        /// tree keeps the task object it was first built with.
        /// </summary>
        private DDMInfoServerKategorie rootKat;

        private IEnvironmentDatapathInfoList pathList;

        private DatabaseAccess dbAccess;

        /// <summary>
        /// Leaf categories collected by WalkTree; reset to null at the start of each Execute and
        /// read by CallAtEndOfExecution while the service runs.
        /// </summary>
        private List<DDMInfoServerKategorie> katSelectedList = null;

        /// <summary>
        /// Temporary folder owned by this instance: filled lazily by TmpDir or taken over from the
        /// package, and deleted with its contents in Dispose, also from the finalizer.
        /// </summary>
        private string tmpDir;

        private bool disposed = false;

        private ObjectId objectId = ObjectId.New();

        /// <summary>
        /// One status object for the life of the instance; Execute writes the error text of a
        /// failed run into it and GetStatus returns it.
        /// </summary>
        private DDMInfoServerStatus errorInfo = new DDMInfoServerStatus();

        //------------------------------------------------------------
        /// <summary>
        /// Konstruktor
        /// </summary>
        public DDMInfoServerInfo()
        {
            InfoName = "Daten-Manager";
            InfoVersion = "1.0";
            InterfaceVersion = "1.3";
            BeraterNummer = String.Empty;

            // AppName and AppVersion are only set when the service container started; otherwise
            // they stay null.
            if (Init())
            {
                AppName = "Rechnungswesen-Daten pro";
                AppVersion = EnvironmentService.GetCompVersionData();
            }
        }

        //------------------------------------------------------------
        /// <summary>
        /// Destruktor
        /// </summary>
        ~DDMInfoServerInfo()
        {
            Dispose(false);
        }

        /// <summary>
        /// Freigeben der benutzten Resurcen (dbAccess)
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //------------------------------------------------------------
        /// <summary>
        /// Freigeben der benutzten Resurcen (dbAccess)
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Managed objects are released only on an explicit Dispose; the finalizer path
                // only removes the temporary folder.
                if (disposing)
                {
                    if (dbAccess != null)
                    {
                        dbAccess.Dispose();
                        dbAccess = null;
                    }

                    if (usesProvider && dynServiceProvider != null)
                    {
                        usesProvider = false;
                        if (--providerUsers == 0)
                        {
                            dynServiceProvider.Stop();
                            dynServiceProvider = null;
                        }
                    }

                    rootKat = null;

                    auftrag = null;
                }

                // Runs on both paths, so the temporary folder is removed even when the tool never
                // calls Dispose.
                if (!String.IsNullOrEmpty(tmpDir) &&
                    Directory.Exists(tmpDir))
                {
                    DatabaseAccess.DeleteFilesAndDirectory(tmpDir, true);
                    tmpDir = null;
                }

                // set the disposed flag.
                disposed = true;
            }
        }

        /// <summary>
        /// A new id per instance, passed to every trace scope so that the traces of one COM object
        /// belong together.
        /// </summary>
        internal ObjectId ObjectId
        {
            get { return objectId; }
        }

        /// <summary>
        /// These services are set by Init from the container and stay null when the container could
        /// not be started.
        /// </summary>
        internal IValidationManager ValidationManager { get; set; }

        internal IValidationMessageMapper ValidationMessageMapper { get; set; }

        internal IMetaDataService MetaDataService { get; set; }

        internal IEnvironmentService EnvironmentService { get; set; }

        internal BestandsdiensteService BestandsdiensteService { get; set; }

        /// <summary>
        /// Created on first use with the current BestandsdiensteService and released in Dispose.
        /// </summary>
        internal DatabaseAccess DataAccess
        {
            get
            {
                if (dbAccess == null)
                {
                    dbAccess = new DatabaseAccess(this.BestandsdiensteService);
                }
                return dbAccess;
            }
        }

        //------------------------------------------------------------
        internal IEnvironmentDatapathInfoList PathList
        {
            get
            {
                // Loaded once from the environment service for the transfer-object data category;
                // when that yields null an empty list is kept instead, so callers never get null.
                if (pathList == null)
                {
                    pathList = EnvironmentService.GetDataPathInfoList
                        (EnvironmentService.GetComponentIdData(),
                         EnvironmentService.GetDataCategory(EnvironmentConstants.DataCategory.CategoryTransferObject)).Value;
                }
                if (pathList == null)
                {
                    pathList = new EnvironmentDatapathInfoList();
                }
                return pathList;
            }
        }

        internal string GetDestination(IEnvironmentDatapathInfo pathInfo)
        {
            // Builds one line of the form 'description'flag'machine''path' plus a newline, where
            // flag is 0 for a local directory and 1 for any other value. Example: description
            // Server, IsRemoteDirectory 2, machine PC1, path D:\\Daten gives
            // 'Server'1'PC1''D:\\Daten'.
            StringBuilder res = new StringBuilder();

            res.AppendFormat("'{0}'{1}'{2}''{3}'\n",
                pathInfo.DatapathDescription,
                pathInfo.IsRemoteDirectory == 0 ? 0 : 1,
                pathInfo.MachineName,
                pathInfo.Datapath);

            return res.ToString();
        }

        internal IEnvironmentDatapathInfo GetDestination(int destinationIndex)
        {
            // Any index outside the path list, including the -1 that Execute starts WalkTree with,
            // yields null; callers then leave the path as it was.
            if (destinationIndex < 0 || PathList.Count <= destinationIndex)
            {
                return null;
            }

            return PathList[destinationIndex];
        }

        /// <summary>
        /// Liefert das temporäre Verzeichnis im Fileservice.
        /// </summary>
        internal string TmpDir
        {
            get
            {
                if (String.IsNullOrEmpty(tmpDir))
                {
                    // Fetched once and kept; Dispose deletes the folder together with its
                    // contents.
                    tmpDir = DatabaseAccess.GetTmpDir(null);
                }
                return tmpDir;
            }
        }

        /// <summary>
        /// Wird die ServiceProvider initalisiert. Das bedeutet, dass lokale IWV-Komponenten verwendet werden.
        /// </summary>
        /// <returns>Wenn die ServiceProvider zur Verfügung steht == true sonst false.</returns>
        private bool Init()
        {
            // The container is started once across instances. If creation or start throws, it
            // stays null, the services below remain unset and the constructor leaves AppName and
            // AppVersion empty.
            if (dynServiceProvider == null)
            {
                try
                {
                    dynServiceProvider =
                        DynamicServiceProvider.CreateInstance(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                            "Torderel.Irw.ComponentConfigForDSP.config",
                            "Torderel.Irw.ForDynamicServiceProvider",
                            RegisterSpecificImplementation);
                    dynServiceProvider.Start();
                }
                catch (Exception)
                {
                    // Im Fehlerfall sollen nur die Exporte aktiv sein, die gar nicht den lokalen Komponenten arbeiten.
                    dynServiceProvider = null;
                }
            }

            if (dynServiceProvider != null)
            {
                // The services are fetched per instance from the shared container;
                // BestandsdiensteService is cast to the concrete class with 'as', so it becomes
                // null if the registered implementation is of another type.
                providerUsers++;
                usesProvider = true;
                ValidationManager = dynServiceProvider.Get<IValidationManager>();
                ValidationMessageMapper = dynServiceProvider.Get<IValidationMessageMapper>();
                EnvironmentService = dynServiceProvider.Get<IEnvironmentService>();
                MetaDataService = dynServiceProvider.Get<IMetaDataService>();
                BestandsdiensteService = dynServiceProvider.Get<IBestandsdiensteService>() as BestandsdiensteService;
            }

            return (dynServiceProvider != null);
        }

        /// <summary>
        /// Callback handed to the container at creation; it asks the work item's
        /// specific-implementation manager to register its instances.
        /// </summary>
        public static void RegisterSpecificImplementation(Torderel.Framework.WorkItemModel.WorkItem wi)
        {
            IIrwSpecificImplementationManager speciManager = wi.Services.Get<IIrwSpecificImplementationManager>();
            speciManager.RegisterInstances();
        }

        //------------------------------------------------------------
        private ServiceResultBestandsdienste WalkTree(DDMInfoServerKategorie katCurrent, bool correctDataPath, int destinationIndex)
        {
            // Depth-first walk that collects selected leaf categories into katSelectedList and
            // merges the results of all subtrees. Only categories with SelectStatus 1 or 3 are
            // entered; any other value skips the whole subtree. destinationIndex flows down from
            // the nearest Datenmanager node above a leaf.
            ServiceResultBestandsdienste srbd = new ServiceResultBestandsdienste(ValidationManager);

            if (katCurrent.SelectStatus == 3 || katCurrent.SelectStatus == 1)
            {
                // A category with an Ordnungsbegriff is a leaf: it is recorded with the
                // destination index in effect and is not descended into.
                if (katCurrent.OB != null)
                {
                    if (katSelectedList == null)
                    {
                        katSelectedList = new List<DDMInfoServerKategorie>();
                    }
                    // Only imports pass true here: the leaf's Datapath is replaced by the path of
                    // the chosen destination, and an invalid index leaves it unchanged.
                    if (correctDataPath == true)
                    {
                        IEnvironmentDatapathInfo destination = GetDestination(destinationIndex);
                        if (destination != null)
                        {
                            katCurrent.OB.Datapath = destination.Datapath;
                        }
                    }
                    katCurrent.DestinationIndex = destinationIndex;
                    katSelectedList.Add(katCurrent);
                }
                else
                {
                    // DDM spezifische Prüfungen
                    if (katCurrent.Typ == (int)DmtCategoryType.cDmtDatenmanager)
                    {
                        // A failed version check of the Datenmanager node's FreeText adds error
                        // 00389, but the walk still continues, so Execute sees the error only
                        // after the whole tree was visited.
                        destinationIndex = katCurrent.DestinationIndex; // Am Wurzelelement wird der Ziel-Pfad gespeichert
                        if (DDMClientBase.CheckDataVersion(katCurrent.FreeText, "DMTCOMInfoIIIRW.DMTCOMInfo.1") == false)
                        {
                            ErrorHelper.Add(srbd.ErrorContainer, "00389");
                        }
                    }

                    DDMInfoServerKategorie katSub = katCurrent.GetFirstSubKategorie() as DDMInfoServerKategorie;
                    while (katSub != null)
                    {
                        ServiceResultBestandsdienste srbdSub = WalkTree(katSub, correctDataPath, destinationIndex);
                        // The errors of every subtree are merged, so one failing branch does not
                        // stop its siblings from being collected.
                        srbd.Add(srbdSub);

                        katSub = katCurrent.GetNextSubKategorie() as DDMInfoServerKategorie;
                    }
                }
            }

            return srbd;
        }

        //------------------------------------------------------------
        /// <summary>
        /// Nach der Ausführung der Aktion wird diese Methode aufgerufen. Hier soll eine Statusanzeige geliefert werden.
        /// </summary>
        /// <param name="hookHlp">Hilfsklasse für Rückruf innerhalb der Laufzeitkomponente.</param>
        /// <param name="mappe">Die Aktionen und Ordnungsbegriffe (Verzeichnis am Ziel, Dateien am Ziel).</param>
        /// <param name="srbd">Die Ergebnisstruktur</param>
        private ServiceResultBestandsdienste CallAtEndOfExecution(BestandsdiensteHookHelper hookHlp, DeltaAuftragCollection mappe, ServiceResultBestandsdienste srbd)
        {
            // Called by the service through the hook after the action ran; a null srbd is replaced
            // by an empty result.
            Guard.ArgumentNotNull(hookHlp, "hookHlp");
            if (srbd == null)
            {
                srbd = new ServiceResultBestandsdienste(ValidationManager);
            }

            if (srbd.NoError() &&
                mappe != null)
            {
                // Only these four actions report files back; for ImportPC and DeleteData the mappe
                // is left untouched.
                if (mappe.Action.Name.Equals("Export4DDM", StringComparison.InvariantCultureIgnoreCase) ||
                    mappe.Action.Name.Equals("Export2Path", StringComparison.InvariantCultureIgnoreCase) ||
                    mappe.Action.Name.Equals("Transfer2Path", StringComparison.InvariantCultureIgnoreCase) ||
                    mappe.Action.Name.Equals("TransferBack", StringComparison.InvariantCultureIgnoreCase))
                {
                    int katCnt = 0;
                    // For each package Ordnungsbegriff, the first selected category with equal
                    // Datapath, Bnr and Mnr is taken. When Mnr is 0, Typ must match too, and Name
                    // must match unless either side is empty. Example: Bnr 5, Mnr 0, Typ 2 with an
                    // empty name matches a category with Bnr 5, Mnr 0, Typ 2, whatever its name.
                    foreach (Ordnungsbegriff obMappe in mappe.DeltaOrdnungsbegriffe())
                    {
                        foreach (DDMInfoServerKategorie kat in katSelectedList)
                        {
                            if (kat.OB.Datapath.Equals(obMappe.Datapath, StringComparison.InvariantCultureIgnoreCase) &&
                                kat.OB.Bnr == obMappe.Bnr && kat.OB.Mnr == obMappe.Mnr &&
                                (obMappe.Mnr != 0 ||
                                (kat.OB.Typ == obMappe.Typ &&
                                    (String.IsNullOrEmpty(kat.OB.Name) ||
                                    String.IsNullOrEmpty(obMappe.Name) ||
                                    kat.OB.Name.Equals(obMappe.Name, StringComparison.InvariantCultureIgnoreCase)))))
                            {
                                katCnt++;
                                // One file object per position entry, so an Ordnungsbegriff with
                                // three positions adds three files to the matched category.
                                for (int piPos = 0; piPos < obMappe.PositionInfo.Count; piPos++)
                                {
                                    DDMInfoServerDatei datei = kat.CreateSubDatei() as DDMInfoServerDatei;
                                    if (datei != null)
                                    {
                                        datei.Name = obMappe.PositionInfo[piPos].CompleteFilename;
                                        datei.InternalName = obMappe.GetForDeltaMappe(obMappe.PositionInfo[piPos]);
                                        datei.SelectStatus = 1;
                                        string pi = obMappe.PositionInfo[piPos].RelativeFilename;
                                        int p = pi.LastIndexOf('\\');
                                        // NewPath is the folder part of the relative file name:
                                        // '2023\\Buch\\a.dat' gives '2023\\Buch', a bare 'a.dat'
                                        // gives an empty string.
                                        datei.NewPath = p >= 0 ? pi.Substring(0, p) : String.Empty;
                                        datei.IsRecursive = 0;
                                    }
                                }
                                // Stops at the first match, so each package entry is attached to
                                // at most one category; katCnt counts these matches.
                                break;
                            }
                        }
                    }

                    // Übergabe des temporären Verzeichnisses an Server
                    if (!String.IsNullOrEmpty(mappe.TmpDir))
                    {
                        // The folder now belongs to this instance, which deletes it in Dispose;
                        // clearing it on the mappe leaves a single owner.
                        tmpDir = mappe.TmpDir;
                        mappe.TmpDir = null;
                    }
                }
            }

            return srbd;
        }

        //------------------------------------------------------------
        private ServiceResultBestandsdienste Execute()
        {
            // Runs the action selected by the current task. auftrag must have been set by
            // CreateAuftrag, since SystemTyp is read without a null check.
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMExecute, ObjectId))
            {
                ServiceResultBestandsdienste srbd = new ServiceResultBestandsdienste(ValidationManager);

                BestandsdiensteParams ddmParams = new BestandsdiensteParams();
                bool isExport = false;
                bool isImport = false;
                bool isTransfer = false;
                bool isDelete = false;
                bool isExport2Path = false;

                // Maps the task type to an action name; an unknown type leaves the name empty, and
                // then only the empty result is returned.
                switch (auftrag.SystemTyp)
                {
                    case (int)DmtTaskType.cDmtPacken: // Export4DDM
                        ddmParams.ActionName = "Export4DDM";
                        isExport = true;
                        break;
                    case (int)DmtTaskType.cDmtEntpacken: // ImportPC
                        ddmParams.ActionName = "ImportPC";
                        isImport = true;
                        break;
                    case (int)DmtTaskType.cDmtLoeschen: // DeleteData
                        ddmParams.ActionName = "DeleteData";
                        isDelete = true;
                        break;
                    case (int)DmtTaskType.cDmtRwExport: // Export2Path
                        ddmParams.ActionName = "Export2Path";
                        isExport2Path = true;
                        break;
                    case (int)DmtTaskType.cDmtUebertragen: // Transfer2Path
                        ddmParams.ActionName = "Transfer2Path";
                        isTransfer = true;
                        break;
                    case (int)DmtTaskType.cDmtRueckuebertragen: // TransferBack
                        ddmParams.ActionName = "TransferBack";
                        isTransfer = true;
                        break;
                    default: // Auftragstyp unbekannt. Es wird nichts gemacht.
                        break;
                }

                if (!String.IsNullOrEmpty(ddmParams.ActionName))
                {
                    // Verzeichnisse im Baum ermitteln, die im Auftrag markiert wurden
                    katSelectedList = null;
                    // isImport is passed as correctDataPath, so only imports get their Datapaths
                    // rewritten; -1 means no destination until a Datenmanager node supplies one.
                    srbd = WalkTree(GetRootKategorie() as DDMInfoServerKategorie, isImport, -1);
                    if (srbd.NoError() &&
                        katSelectedList != null &&
                        katSelectedList.Count > 0)
                    {
                        // Export, transfer, delete and Export2Path pass the Ordnungsbegriffe
                        // themselves, while an import instead reads the files attached to each
                        // category.
                        foreach (DDMInfoServerKategorie kat in katSelectedList)
                        {
                            if (isExport || isTransfer || isDelete || isExport2Path)
                            {
                                ddmParams.Ordnungsbegriffe.Add(kat.OB);
                                // SourcePath comes from the first selected category; later
                                // categories only add their Ordnungsbegriffe.
                                if (String.IsNullOrEmpty(ddmParams.SourcePath))
                                {
                                    ddmParams.SourcePath = kat.OB.Datapath;
                                }

                                // TmpPath is set on each category until a destination is found;
                                // the first category with a valid destination index decides
                                // DestinationPath for all of them.
                                if ((isTransfer || isExport2Path) && String.IsNullOrEmpty(ddmParams.DestinationPath))
                                {
                                    ddmParams.TmpPath = TmpDir;

                                    IEnvironmentDatapathInfo destination = GetDestination(kat.DestinationIndex);
                                    if (destination != null)
                                    {
                                        ddmParams.DestinationPath = destination.Datapath;
                                    }
                                }
                            }
                            else if (isImport)
                            {
                                // Beim Exportieren aus external soll nicht beim ersten Fehler abgebrochen werden.
                                // Weitere Mandanten werden auch bearbeitet, wenn ein Export fehlschlägt.
                                ddmParams.Settings.SetValue("_BreakOnFirstError", false);

                                // For imports the first category's Datapath becomes the
                                // destination, and every file below each category is read from its
                                // package into the parameters.
                                if (String.IsNullOrEmpty(ddmParams.DestinationPath))
                                {
                                    ddmParams.DestinationPath = kat.OB.Datapath;
                                }
                                ddmParams.TmpPath = TmpDir;

                                DDMInfoServerDatei datei = kat.GetFirstSubDatei() as DDMInfoServerDatei;
                                while (datei != null)
                                {
                                    Ordnungsbegriff.ReadFromDeltaMappe(datei.InternalName, ddmParams, kat.OB, null);

                                    datei = kat.GetNextSubDatei() as DDMInfoServerDatei;
                                }
                            }
                            // Sonstige Aktionen werden nicht beachtet.
                        }
                        // If neither path was found, the service is not called and the empty
                        // result from WalkTree is returned.
                        if (!String.IsNullOrEmpty(ddmParams.SourcePath) || // Quelle oder Ziel muss vorhanden sein.
                            !String.IsNullOrEmpty(ddmParams.DestinationPath))
                        {
                            // The hook lets the service call back into this instance once the
                            // action has run.
                            BestandsdiensteHookHelper hookHlp =
                                new BestandsdiensteHookHelper()
                                {
                                    Parent = this,
                                    CallAtEndOfExecution = CallAtEndOfExecution
                                };

                            // Replaces the WalkTree result, which had no errors, as the check
                            // above required.
                            srbd = BestandsdiensteService.Execute(ddmParams, hookHlp);
                        }
                    }
                }
                // Records the error count on the trace before any error handling.
                ts.SetIntVal0(srbd.ErrorContainer.Count);
                if (srbd.NoError() == false)
                {
                    // Es wurden Fehler gemeldet.
                    // Ausgabe aufbauen
                    StringBuilder sb = new StringBuilder();
                    // The mapper turns the error container into message texts; if it is missing or
                    // throws, the generic text below is used.
                    if (ValidationMessageMapper != null)
                    {
                        try
                        {
                            //ValidationMessageMapper uses the metadata service to load some message... 
                            var messageCollection = ValidationMessageMapper.ConvertToMessageCollection(srbd.ErrorContainer);

                            foreach (var message in messageCollection)
                            {
                                // Each message becomes '#' plus its identification, a blank line,
                                // the text with parameters filled in, and two more blank lines.
                                sb.AppendFormat("#{0}\n\n{1}\n\n\n", message.Identification, message.TextWithReplacedParameters);
                            }
                        }
                        catch (Exception)
                        {
                            // do nothing...
                        }
                    }
                    if (sb.Length == 0)
                    {
                        sb.Append("Fehler in Rechnungswesen-Daten pro");
                    }
                    // Both texts get the same string; GetStatus returns this object to the tool.
                    errorInfo.DisplayMessage = errorInfo.LogMessage = sb.ToString();
                    // Ends the call with a COM exception built from the customer-error code;
                    // ts.Done and the return below are not reached in that case.
                    Marshal.ThrowExceptionForHR(DMHResult.MakeHResult(1, 30, (int)DmtLibErrCodes.cDmtLibErrCustomerError));
                }
                ts.Done();
                return srbd;
            }
        }

        #region IDMTCOMInfo Members

        //------------------------------------------------------------
        public string AppName { get; set; }

        //------------------------------------------------------------
        public string AppVersion { get; set; }

        //------------------------------------------------------------
        public string BeraterNummer { get; set; }

        //------------------------------------------------------------
        public string InfoName { get; set; }

        //------------------------------------------------------------
        public string InfoVersion { get; set; }

        //------------------------------------------------------------
        public string InterfaceVersion { get; set; }

        //------------------------------------------------------------
        public object CreateAuftrag(int typ)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMCreateAuftrag, ObjectId))
            {
                // Any previous task is dropped first, so each instance holds at most one task.
                CloseAuftrag();

                auftrag = new DDMInfoServerAuftrag();
                auftrag.FachTyp = typ;

                ts.Done();
                return auftrag;
            }
        }

        //------------------------------------------------------------
        public void CloseAuftrag()
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMCloseAuftrag, ObjectId))
            {
                if (auftrag != null)
                {
                    auftrag = null;
                }
                ts.Done();
            }
        }

        //------------------------------------------------------------
        public object GetAuftrag()
        {
            return auftrag;
        }

        //------------------------------------------------------------
        public object GetFirstFolgeAuftrag()
        {
            // No follow-up tasks are offered: both enumeration methods always return null.
            return null;
        }

        //------------------------------------------------------------
        public object GetNextFolgeAuftrag()
        {
            return null;
        }

        //------------------------------------------------------------
        public object GetRootKategorie()
        {
            // Built on the first call with the current task and filled at once; later calls return
            // the same tree.
            if (rootKat == null)
            {
                rootKat = new DDMInfoServerKategorie(this, auftrag, null, (int)DmtDataTreeLinkDef.cDmtDataTreeLinkTypeChild);
                rootKat.FillKategorie();
            }
            return rootKat;
        }

        //------------------------------------------------------------
        /// <summary>
        /// Liefert Datenpaket-Informationen
        /// </summary>
        /// <param name="Query">
        /// Abfragestring nach dem RW-Datenpaket (ANWENDUNG, ZMSDNR)
        /// (ANWENDUNG=='Rechnungswesen-Daten pro')(ZMSDNR=='024')(ZMSDNR=='035')(ZMSDNR=='071')
        /// </param> 
        /// <returns>Datenpaket-Informationen (Anwendungs-Name ANWENDUNG, Anwendungsversion '10 11 009', Anwendungsinterne Referenzkey)</returns>
        public string QueryKategorie(string Query)
        {
            // Parses a query such as (NAME=='v1','v2')(NAME2=='v3') into a map from names to
            // values, and answers only when some ANWENDUNG value starts with AppName.
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMQueryKategorie, ObjectId, Query))
            {
                StringBuilder sb = new StringBuilder();
                if (!String.IsNullOrEmpty(Query))
                {
                    Dictionary<string, List<string>> attributeValueCollection = new Dictionary<string, List<string>>();
                    // Splitting at ')' yields one '(NAME==values' piece per condition; a piece
                    // must start with '(' and contain '=='. Example: (ZMSDNR=='024','035') gives
                    // name ZMSDNR with values 024 and 035.
                    string[] queryParts = Query.Split(')');
                    if (queryParts != null &&
                        queryParts.Length > 0)
                    {
                        foreach (string queryPart in queryParts)
                        {
                            if (!String.IsNullOrEmpty(queryPart))
                            {
                                string helpPart = queryPart.Trim();
                                int p = helpPart.IndexOf("==");
                                if (helpPart.StartsWith("(") && p > 0)
                                {
                                    List<string> attributeValues = new List<string>();
                                    string attributeName = helpPart.Substring(1, p - 1).Trim();
                                    string[] valueParts = helpPart.Substring(p + 2).Split(',');
                                    foreach (string valuePart in valueParts)
                                    {
                                        // Single quotes are removed and blank values dropped, so a
                                        // condition with no values left is ignored.
                                        string helpValPart = valuePart.Replace("'", String.Empty).Trim();
                                        if (!String.IsNullOrEmpty(helpValPart))
                                        {
                                            attributeValues.Add(helpValPart);
                                        }
                                    }
                                    if (!String.IsNullOrEmpty(attributeName) && attributeValues.Count > 0)
                                    {
                                        // A name that appears twice gets its values merged, so
                                        // (ZMSDNR=='024')(ZMSDNR=='035') gives one entry with both
                                        // values.
                                        if (attributeValueCollection.ContainsKey(attributeName))
                                        {
                                            attributeValueCollection[attributeName].AddRange(attributeValues);
                                        }
                                        else
                                        {
                                            attributeValueCollection.Add(attributeName, attributeValues);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    bool isApp = false;
                    foreach (KeyValuePair<string, List<string>> attributeValue in attributeValueCollection)
                    {
                        if (attributeValue.Key.Equals("ANWENDUNG", StringComparison.InvariantCultureIgnoreCase))
                        {
                            foreach (var value in attributeValue.Value)
                            {
                                if (!String.IsNullOrEmpty(value) && AppName != null && value.StartsWith(AppName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    isApp = true;
                                }
                            }
                        }
                    }

                    // rootKat is not built here; without an earlier GetRootKategorie the answer
                    // stays empty.
                    if (isApp && rootKat != null)
                    {
                        foreach (KeyValuePair<string, List<string>> attributeValue in attributeValueCollection)
                        {
                            if (attributeValue.Key.Equals("ZMSDNR", StringComparison.InvariantCultureIgnoreCase))
                            {
                                foreach (var value in attributeValue.Value)
                                {
                                    int zmsdNr = 0;
                                    // Values are parsed as integers, so '024' matches ZmsdNr 24,
                                    // and values that are not numbers are skipped.
                                    if (int.TryParse(value, out zmsdNr))
                                    {
                                        // Searches exactly three levels below the root: root
                                        // entries, then years, then clients; Ordnungsbegriffe on
                                        // other levels are not looked at.
                                        for (DDMInfoServerKategorie katRoot = rootKat.GetFirstSubKategorie() as DDMInfoServerKategorie;
                                            katRoot != null;
                                            katRoot = rootKat.GetNextSubKategorie() as DDMInfoServerKategorie)
                                        {
                                            for (DDMInfoServerKategorie katJahr = katRoot.GetFirstSubKategorie() as DDMInfoServerKategorie;
                                                katJahr != null;
                                                katJahr = katRoot.GetNextSubKategorie() as DDMInfoServerKategorie)
                                            {
                                                for (DDMInfoServerKategorie katMand = katJahr.GetFirstSubKategorie() as DDMInfoServerKategorie;
                                                    katMand != null;
                                                    katMand = katJahr.GetNextSubKategorie() as DDMInfoServerKategorie)
                                                {
                                                    // Each matching client adds one line, so a client
                                                    // appears once per requested value that equals its
                                                    // ZmsdNr.
                                                    if (katMand.OB != null &&
                                                        katMand.OB.ZmsdNr == zmsdNr)
                                                    {
                                                        // ANWENDUNG + '|' + relativer Pfad Wurzel + '|' + relativer Pfad Jahr + '|' + relativer Mandanten -Pfad
                                                        sb.AppendFormat("{0} {1}|{2}|{3}|{4}\n",
                                                            AppName, AppVersion,
                                                            katRoot.InternalName, katJahr.InternalName, katMand.InternalName);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // An empty or unmatched query returns an empty string.
                ts.SetText(sb.ToString());
                ts.Done();
                return sb.ToString();
            }
        }

        //------------------------------------------------------------
        public object GetStatus()
        {
            // Returns the same object each time; it holds the text of the last failed Execute.
            return errorInfo;
        }

        //------------------------------------------------------------
        public void DeleteData()
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMDeleteData, ObjectId))
            {
                // DeleteData, ExtractData and ImportData all run the same Execute; the action
                // comes from the task's SystemTyp, not from which method was called.
                Execute();
                ts.Done();
            }
        }

        //------------------------------------------------------------
        public void ExtractData()
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMExtractData, ObjectId))
            {
                Execute();
                ts.Done();
            }
        }

        //------------------------------------------------------------
        public void ImportData()
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMImportData, ObjectId))
            {
                Execute();
                ts.Done();
            }
        }

        //------------------------------------------------------------
        public void LockData(int Typ)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMLockData, ObjectId))
            {
                // Execute runs only when the current task's type matches the lock request, and
                // auftrag must exist at this point.
                if (auftrag.SystemTyp == (int)DmtTaskType.cDmtLockDataBase)
                {
                    Execute();
                }
                ts.Done();
            }
        }

        //------------------------------------------------------------
        public void UnlockData(int Typ)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.DDMUnlockData, ObjectId))
            {
                if(auftrag.SystemTyp == (int)DmtTaskType.cDmtUnlockDataBase)
                {
                    Execute();
                }
                ts.Done();
            }
        }

        #endregion
        //------------------------------------------------------------
    }
}
