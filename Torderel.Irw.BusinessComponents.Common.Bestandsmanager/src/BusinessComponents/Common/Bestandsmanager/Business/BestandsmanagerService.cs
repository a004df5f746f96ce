/*
 * Manages a client data store and the client records inside it: it deletes data paths and fiscal
 * years, checks and reorganises clients, imports sample data, finishes imports, reads logs and
 * sets or lifts edit locks. Most operations use the same guard. They ask the AccessManager for an
 * exclusive permit on the client or data path, work only while that permit is held, and turn an
 * AccessPermitException into a lock error in the returned container. Work is handed to the
 * injected services (context, data access, SQL access, Bestandsdienste, metadata,
 * LeistungsUebersicht) and to stored procedures. Callers judge each result by its error container.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// The implementation of the <see cref="IBestandsmanagerService"/> which uses other services 
    /// to implement its business logic and provide its functionality.
    /// </summary>
    [Service(typeof(IBestandsmanagerService), AddOnDemand = true)]
    public class BestandsmanagerService : Torderel.Irw.Kernel.ServiceBase, IBestandsmanagerService
    {
        #region [service dependencies]
        /// <summary>
        /// The container sets the injected services after construction, so they are null until
        /// then. Most methods use them without a null check. Only DpvDialogRequest tests SqlAdmin,
        /// BestandsdiensteService and DbManager before using them.
        /// </summary>
        [ServiceDependency]
        public Torderel.Framework.Validation.IValidationManager ValidationManager { get; set; }

        [ServiceDependency]
        public IEnvironmentService EnvironmentService { get; set; }

        [ServiceDependency]
        public IContextService ContextService { get; set; }

        [ServiceDependency]
        public IBestandsdiensteService BestandsdiensteService { get; set; }

        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        [ServiceDependency]
        public IDbManager DbManager { get; set; }

        /// <summary>
        /// The attribute names the service type explicitly, so the container resolves this
        /// dependency by the ISqlAdmin contract.
        /// </summary>
        [ServiceDependency(Type = typeof(Torderel.Framework.Data.ISqlAdmin))]
        public Torderel.Framework.Data.ISqlAdmin SqlAdmin { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        [ServiceDependency]
        public IMetaDataService MetaDataService { get; set; }

        [ServiceDependency]
        public Torderel.Irw.SystemComponents.DataAccessDependent.Interface.IAccessManager AccessManager { get; set; }

        [ServiceDependency]
        public Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ILeistungsUebersichtService LeistungsUebersichtService { get; set; }

        #endregion //service dependencies

        /// <summary>
        /// Default constructor for service.
        /// </summary>
        [Torderel.Framework.ObjectBuilder.InjectionConstructor]
        public BestandsmanagerService()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="BestandsmanagerBusinessObject"/> class.
        /// </summary>
        /// <returns>A new instance of the <see cref="BestandsmanagerBusinessObject"/> class.</returns>
        private BestandsmanagerBusinessObject CreateBusinessObject()
        {
            // Each call gets a new business object built from the current injected services, so no
            // state is shared between calls through it.
            return new BestandsmanagerBusinessObject(DataAccessService, StatementService, ValidationManager);
        }

        #region [IBestandsmanagerService Implementation]
        /// <summary>
        /// The steps run in a fixed order, and each runs only while the error container is still
        /// empty, so the first error stops every later step. Value is true exactly when no error
        /// was recorded. With a null or invalid parameter no step runs, and Value depends only on
        /// the container's count.
        /// </summary>
        public ServiceResultValueErrorContainerBase<bool> DpvDialogRequest(DatapathEventArgs dpvParam)
        {
            var result = new ServiceResultValueErrorContainerBase<bool>(ValidationManager, false);

            if (dpvParam != null && dpvParam.IsValid())
            {
                // The DatabaseInfo pairs the requested datapath with a fixed component name.
                // Path.Combine of its path and database name gives the file that ExistDatabase
                // looks for.
                var dbInfo = new DatabaseInfo(dpvParam.Datapath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
                var check = Path.Combine(dbInfo.Datapath, dbInfo.DatabaseName);

                // This is false when SqlAdmin is not injected. Every step that depends on an
                // existing database is then skipped.
                var isBmExisting = SqlAdmin != null && SqlAdmin.ExistDatabase(check, false);
                // This is a case-insensitive substring test. For example, "D:\rwdat\trafo\X"
                // matches, but a path ending in "\RWDAT\Trafo" without a trailing backslash does
                // not.
                var isTrafoPath = dbInfo.Datapath.IndexOf("\\RWDAT\\Trafo\\", StringComparison.CurrentCultureIgnoreCase) >= 0;

                #region [Step 01: Sperrung BmjExcl => Bestand wird gerade benuzt]
                if (result.ErrorContainer.Count == 0)
                {
                    if (isBmExisting)
                    {
                        if (dpvParam.DeleteDatapath || dpvParam.CheckForDeleteDatapath)
                        {
                            try
                            {
                                // The permit is taken and disposed at once, with an empty using
                                // block. The call only probes whether an exclusive permit can be
                                // had. If someone else holds the data path, the
                                // AccessPermitException becomes a lock error and later steps,
                                // deletion included, do not run.
                                using (var permChecked = AccessManager.GetNewAccessPermit(dbInfo.Datapath, dbInfo.SpecificServiceComponentName, "Torderel.Irw.SystemComponents.BestandsdiensteDb.Excl", string.Empty))
                                {
                                }
                            }
                            catch (AccessPermitException ex)
                            {
                                ErrorHelper.AddLockError(result.ErrorContainer, ex, null, this.MetaDataService);
                            }
                        }
                    }
                }
                #endregion //Step 01: Sperrung BmjExcl => Bestand wird gerade benuzt

                #region [Step 02: Check for initialer-Datapath/Rohdatenbestand]
                if (result.ErrorContainer.Count == 0)
                {
                    // Deleting, or checking for deletion of, the initial datapath or the data path
                    // that holds the metadata records error 00360. The path comparison ignores
                    // case, and an empty metadata path skips the second test.
                    if ((dpvParam.DeleteDatapath || dpvParam.CheckForDeleteDatapath) && (this.MetaDataService.IsInitialDatapath(dbInfo.Datapath, null) || (!string.IsNullOrEmpty(this.MetaDataService.MetaDataPath.Datapath) && string.Compare(this.MetaDataService.MetaDataPath.Datapath, dbInfo.Datapath, StringComparison.CurrentCultureIgnoreCase) == 0)))
                    {
                        ErrorHelper.Add(result.ErrorContainer, "00360");
                    }
                }
                #endregion //Step 02: Check for initialer-Datapath/Rohdatenbestand

                #region [Step 03: Leistungsübersicht an oder abmelden]
                if (result.ErrorContainer.Count == 0)
                {
                    // Because && binds tighter than ||, this reads as Add || (Delete && exists). A
                    // registration runs whether or not the database exists, while a deregistration
                    // needs an existing database.
                    if (dpvParam.AddLeistungsuebersicht || dpvParam.DeleteLeistungsuebersicht && isBmExisting != false)
                    {
                        if (!isTrafoPath)
                        {
                            try
                            {
                                var lueParam = this.LeistungsUebersichtService.GetReorgParams();
                                // When both flags are set, the Add flag wins and the registration
                                // event is sent.
                                lueParam.LeistungsUebersichtEvent = dpvParam.AddLeistungsuebersicht ? LeistungsUebersichtEvent.bestandsmanagerAnalyseAnmelden_113 : LeistungsUebersichtEvent.bestandsmanagerAnalyseAbmelden_112;
                                // Any exception from the reorganisation call is caught and
                                // dropped, so a failed (de)registration never adds an error or
                                // stops the deletion step.
                                this.LeistungsUebersichtService.Reorg(new Context() { DatabaseInfo = dbInfo }, lueParam);
                                //This should not failed (because if a user do not want to be registered, the 
                                //registration may not failed..
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                #endregion //Step 03: Leistungsübersicht an oder abmelden

                #region [Step 04: ClearConnectionPools / Database löschen]
                if (result.ErrorContainer.Count == 0)
                {
                    if (dpvParam.DeleteDatapath)
                    {
                        // If either service is not injected, nothing is deleted, and Value can
                        // still come back true.
                        if (this.BestandsdiensteService != null && this.DbManager != null)
                        {
                            // The connection pools are cleared first so that pooled connections to
                            // the database do not keep it in use while the databases in the path
                            // are deleted.
                            this.DbManager.ClearConnectionPools(dbInfo);
                            this.DbManager.DeleteAllDBInPath(dbInfo, false);
                        }
                    }
                }
                #endregion //Step 04: ClearConnectionPools / Database löschen
            }

            result.Value = result.ErrorContainer.Count == 0;
            return result;
        }

        /// <summary>
        /// Reads every log entry, newest first, removes those whose record fails CheckOB, and fills
        /// the display text for the fiscal year range on the rest.
        /// </summary>
        public ServiceResultValueErrorContainerBase<IBestandsprotokollBMList> ReadBestandsprotokoll(DatabaseInfo dbInfo)
        {
            IExtendedSelectStatement select = this.StatementService.CreateCompleteExtendedSelectStatement("BestandsprotokollBM");

            var tableBp = this.StatementService.CreateExtendedField("BestandsprotokollBM", "EntryTimestamp");
            select.SortFields.Add(tableBp.AsSortField(SortOrder.DESC));

            IBestandsprotokollBMList returnList = null;
            using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
            {
                returnList = this.DataAccessService.ReadSmartList<IBestandsprotokollBMList>(dbInfo, select, timeout);

                // The index moves on only when an entry is kept, because RemoveAt shifts the next
                // entry into position i. Advancing after a removal would skip that entry.
                int i = 0;
                while (i < returnList.Count)
                {
                    var bp = returnList[i];
                    if (!Torderel.Irw.SystemComponents.Common.Business.CheckNuko.CheckOB(bp.BerNr, bp.MandNr, bp.WjBeg, false))
                    {
                        returnList.RemoveAt(i);
                    }
                    else
                    {
                        // Dates are stored as yyyyMMdd integers. For example, WjBeg 20230101 and
                        // WjEnd 20231231 give "01.01.2023 - 31.12.2023". With only a begin date,
                        // only "01.01.2023" is shown. With WjBeg 0, WjVonBis is left as read.
                        if (bp.WjBeg > 0 && bp.WjEnd.HasValue && bp.WjEnd > 0)
                        {
                            bp.WjVonBis = DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(bp.WjBeg).ToString("dd.MM.yyyy") + " - " + DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(bp.WjEnd.Value).ToString("dd.MM.yyyy");
                        }
                        else if (bp.WjBeg > 0)
                        {
                            bp.WjVonBis = DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(bp.WjBeg).ToString("dd.MM.yyyy");
                        }
                        i++;
                    }
                }

            }

            var result = new ServiceResultValueErrorContainerBase<IBestandsprotokollBMList>(this.ValidationManager, returnList);
            return result;
        }

        #region [Execute logic]
        public ServiceResultBestandsdienste CheckForExecution(BestandsmanagerParams param)
        {
            ServiceResultBestandsdienste sResult = new ServiceResultBestandsdienste(ValidationManager);

            return sResult;
        }

        public ServiceResultBestandsdienste Execute(BestandsmanagerParams param)
        {
            ServiceResultBestandsdienste sResult = new ServiceResultBestandsdienste(ValidationManager);

            return sResult;
        }
        #endregion //[Execute logic]

        #region [ExistAnlagData]
        /// <summary>
        /// Checks the existing anlag daten.
        /// </summary>
        /// <param name="dbInfo">The database info.</param>
        /// <param name="bnr">The bnr.</param>
        /// <param name="mnr">The mnr.</param>
        public ServiceResultBestandsdienste<bool> ExistAnlagData(DatabaseInfo dbInfo, int bnr, int mnr)
        {
            // Passes the call straight to BestandsdiensteService. The service adds no checks of
            // its own.
            return this.BestandsdiensteService.CheckForExistenceOfAnlagData(dbInfo, bnr, mnr);
        }
        #endregion //[ExistAnlagData]

        #region [DeleteMdtWj]
        public ServiceResultBestandsdienste DeleteMdtWj(Context contextBmj)
        {
            // The short overload never deletes asset data. It only runs the fiscal-year deletion,
            // with master data included.
            return DeleteMdtWj(contextBmj, false);
        }

        public ServiceResultBestandsdienste DeleteMdtWj(Context contextBmj, bool deleteAnlag)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);

            // The asset deletion runs only when requested, for a BMJ context with a nonzero WjId.
            // The current Windows user name goes to the procedure. An exception from this call
            // leaves the method before the fiscal-year deletion runs.
            if (deleteAnlag && contextBmj != null && contextBmj.IsMandantBmj && contextBmj.WjId != 0)
            {
                using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
                {
                    this.DataAccessService.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "torderel.p_ANL_MdtDeleteWj", timeout,
                        "MdtId", contextBmj.MdtId,
                        "WjId", contextBmj.WjId,
                            "Username", System.Environment.UserName);
                }
            }
            if (result.NoError())
            {
                // The result is replaced, so the caller receives the container from
                // DeleteMdtFibuWj rather than the one created above. Master data are always
                // deleted on this path.
                result = DeleteMdtFibuWj(contextBmj, true);
            }

            return result;
        }

        public ServiceResultBestandsdienste DeleteMdtFibuWj(Context contextBmj, bool withStammdaten)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);

            // A null or non-BMJ context does nothing and returns an empty result. Otherwise the
            // database rows go first and the folder second.
            if (contextBmj != null && contextBmj.IsMandantBmj)
            {
                using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
                {
                    // The procedure is keyed by MdtId and the fiscal-year begin. The bool
                    // withStammdaten is passed as 1 or 0.
                    this.DataAccessService.ExecuteStoredProcedure(contextBmj.DatabaseInfo,
                            "torderel.p_p_IRW_Bestandsdienste_DeleteBMJ", timeout,
                            "MdtId", contextBmj.MdtId,
                            "WJ", contextBmj.WjBegin,
                            "deleteStammdaten", withStammdaten ? 1 : 0);
                }

                // Any failure while deleting the BMJ folder is caught and does not change the
                // result, so a folder left on disk goes unreported.
                try
                {
                    Directory.Delete(contextBmj.BmjPath, true);
                    Directory.Delete(contextBmj.BmjPath);
                }
                catch (Exception)
                {
                }

            }
            return result;
        }
        #endregion //[DeleteMdtWj]

        /// <summary>
        /// For each record it reads the client's fiscal years and probes for an exclusive permit. A
        /// locked record gets a "Gesperrt" log row and a lock error. Otherwise every fiscal year
        /// from the configured year on gets a check run, and the run numbers are kept. Afterwards
        /// the check log is read for the checked clients and runs, and the rows built in memory are
        /// appended to it.
        /// </summary>
        public ServiceResultBestandsdienste<IExtendedMappedDataObjectList> CheckBM(DatabaseInfo dbInfo, OrdnungsbegriffCollection obList, int maxEntriesInQueue)
        {
            ServiceResultBestandsdienste<IExtendedMappedDataObjectList> result = new ServiceResultBestandsdienste<IExtendedMappedDataObjectList>(ValidationManager, null);

            List<int> mdtIds = new List<int>();
            List<int> prueflaufNrList = new List<int>();
            // These in-memory rows hold status messages that do not come from the database:
            // locked, pending, or not checked.
            IPruefprotokollList pList = new PruefprotokollSmartList(); //Protokoll

            foreach (Ordnungsbegriff ob in obList) //013
            {
                //013 => Prüfung der einzelnen OB. Nur  bmj berücksichtigen, die die letzten X Jahre und größer liegen. X = ConfigWert CheckOnlyBmjSinceYear
                var ctx = new SystemComponents.Common.DataAccessDependent.Interface.ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null) { OnlyFibu = false };
                // An empty or null list skips the record silently, with no log row and no error.
                var bmList = ContextService.ReadBmjList(dbInfo, ctx);
                if (bmList != null && bmList.Count > 0)
                {
                    ServiceResultBestandsdienste sResult = new ServiceResultBestandsdienste(ValidationManager);

                    //013
                    try
                    {
                        // The record gets the client's MdtId before AsContext is used for the
                        // permit, so the permit names the right client.
                        ob.MdtId = bmList[0].MdtId;
                        // This is the same empty-using probe as in DpvDialogRequest. The permit is
                        // released before the checks start, so the checks themselves run without
                        // holding it.
                        using (var permChecked = this.AccessManager.GetNewAccessPermit(ob.AsContext(dbInfo), "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl", new KeyValuePair<string, object>[] { }))
                        {
                        }
                    }
                    catch (AccessPermitException ex)
                    {
                        ErrorHelper.AddLockError(sResult.ErrorContainer, ex, ob, this.MetaDataService);

                        var lockProt = pList.NewPruefprotokoll();
                        lockProt.BerNr = ob.Bnr;
                        lockProt.MandNr = ob.Mnr;
                        lockProt.Statusmeldung = "Gesperrt";
                        pList.Add(lockProt);
                    }

                    if (sResult.NoError())
                    {
                        int cnt = 0;
                        int cntNoCheck = 0;
                        foreach (var v in bmList)
                        {

                            // Fiscal years with status 4 are never checked.
                            // ImportWin32Folgeverarbeitung sets this status after an import.
                            if (v.Bearbeitungsstatus == 4)
                            {
                                // The post-increment makes this true only on the first status-4
                                // year. Three such years still add one message row for the record.
                                if (cntNoCheck++ == 0)
                                {
                                    var prot = pList.NewPruefprotokoll();
                                    prot.BerNr = ob.Bnr;
                                    prot.MandNr = ob.Mnr;
                                    prot.Statusmeldung = "Daten holen noch nicht abgeschlossen (Mandant öffnen)";
                                    pList.Add(prot);
                                }

                            }
                            else if (v.Jahr >= this.BestandsdiensteService.ReadSettings().CheckOnlyBmjSinceYear)
                            {
                                cnt++;

                                //013
                                using (SqlCommand cmd = this.SqlDataAccessService.CreateCommand("torderel.p_p_IRW_DzsView_PruefungStarten", CommandType.StoredProcedure))
                                {
                                    SqlParameter paramBnr = this.SqlDataAccessService.CreateParameter("BerNr", v.BerNr, ParameterDirection.Input);
                                    SqlParameter paramMnr = this.SqlDataAccessService.CreateParameter("MdtNr", v.MandNr, ParameterDirection.Input);
                                    SqlParameter paramWj = this.SqlDataAccessService.CreateParameter("WJ", v.WJ, ParameterDirection.Input);
                                    // This output parameter receives the check run number after
                                    // the procedure executes.
                                    SqlParameter paramPruef = this.SqlDataAccessService.CreateParameter("PruefNr", v.BerNr, ParameterDirection.Output);

                                    this.SqlDataAccessService.CreateParameter(cmd, new object[] { paramBnr, paramMnr, paramWj, paramPruef });
                                    // A CommandTimeout of 0 lets SqlCommand wait without limit,
                                    // since a check run can take long.
                                    cmd.CommandTimeout = 0;
                                    this.SqlDataAccessService.ExecuteNonQuery(dbInfo, cmd);

                                    // The as int? cast yields null for DBNull or a value that is
                                    // not an Int32. Such runs are left out of the run-number
                                    // filter.
                                    int? prueflaufNr = paramPruef.Value as int?;
                                    if (prueflaufNr.HasValue)
                                    {

                                        prueflaufNrList.Add(prueflaufNr.Value);
                                    }
                                }
                            }
                        }
                        //Übergeben wird nur die Mdtid, die auch wirklich mit der neuen Prüfungen gecheckt wurden
                        if (cnt > 0)
                        {
                            // Only clients with at least one started check are passed to the log
                            // query. Pending-only or unchecked clients appear only through the
                            // in-memory rows.
                            mdtIds.Add(bmList[0].MdtId);
                        }
                        else if (cntNoCheck == 0)
                        {
                            var prot = pList.NewPruefprotokoll();
                            prot.BerNr = ob.Bnr;
                            prot.MandNr = ob.Mnr;
                            prot.Statusmeldung = "Keine Prüfung durchgeführt";
                            pList.Add(prot);
                        }
                    }
                    else
                    {
                        // Lock errors for this record are merged into the overall result. The
                        // other records are still processed.
                        result.Add(sResult);
                    }
                }
            }

            #region [Read Pruefprotokoll]
            // The database log is read only when at least one client was checked. Otherwise Value
            // stays null until the in-memory rows are merged.
            if (mdtIds.Count > 0)
            {
                IExtendedSelectStatement select = this.StatementService.CreateCompleteExtendedSelectStatement("Pruefprotokoll");
                IExtendedFunctionSource functionSource = this.StatementService.CreateExtendedFunctionSource("Torderel", "f_IRW_Pruefprotokoll", "Pruefprotokoll");
                // With one client the table function gets that MdtId directly. With several it
                // gets null, and the IN condition added below does the filtering.
                if (mdtIds.Count == 1)
                {
                    functionSource.FunctionParameters.Add("MdtId", mdtIds[0]);
                }
                else
                {
                    functionSource.FunctionParameters.Add("MdtId", null);
                }
                functionSource.FunctionParameters.Add("bnr", null);
                functionSource.FunctionParameters.Add("mnr", null);
                functionSource.FunctionParameters.Add("WJ", null);
                functionSource.FunctionParameters.Add("prueflaufNummer", null);
                // A queue of more than one entry uses the multi-select limit, otherwise the
                // single-select limit. A negative setting means no limit. For example, -1 becomes
                // Int32.MaxValue.
                int top = maxEntriesInQueue > 1 ? this.BestandsdiensteService.ReadSettings().CheckShowMaxResultMultiSelect : this.BestandsdiensteService.ReadSettings().CheckShowMaxResultSingleSelect;
                functionSource.FunctionParameters.Add("maxAngezeigteFehlerProPruefung", top < 0 ? Int32.MaxValue : top);
                // The bool setting goes to the function as 1 or 0.
                functionSource.FunctionParameters.Add("showErrorsOnly", this.BestandsdiensteService.ReadSettings().CheckShowOnlyErrorEntries ? 1 : 0);

                select.From = functionSource;

                var tModule = this.StatementService.CreateExtendedField("Pruefprotokoll", "MdtId");
                var tNr = this.StatementService.CreateExtendedField("Pruefprotokoll", "PrueflaufNummer");
                IList<object> valuesMdt = new List<Object>();
                foreach (int i in mdtIds)
                {
                    valuesMdt.Add(i);
                }
                // Rows are kept only for the clients that were really checked in this call, not
                // for older runs of other clients.
                IInCondition condIn = this.StatementService.CreateInCondition(tModule, valuesMdt);
                select.Where.And.Add(condIn);

                // The run-number filter is added only when some run number came back. Without it,
                // every run of the listed clients within the function's limits is returned.
                if (prueflaufNrList.Count > 0)
                {
                    IList<object> valuesNr = new List<Object>();
                    foreach (int i in prueflaufNrList)
                    {
                        valuesNr.Add(i);
                    }

                    IInCondition condIn2 = this.StatementService.CreateInCondition(tNr, valuesNr);
                    select.Where.And.Add(condIn2);
                }

                // The query result becomes the result value, which replaces the null set at
                // construction.
                result.Value = this.DataAccessService.ReadSmartList<IPruefprotokollList>(dbInfo, select);
            }

            // When the database was not queried, the in-memory list becomes the value. Otherwise
            // its rows are appended after the database rows.
            if (pList != null && pList.Count > 0)
            {
                if (result.Value == null)
                {
                    result.Value = pList;
                }
                else
                {
                    foreach (var v in pList)
                    {
                        result.Value.Add(v);
                    }
                }
            }
            #endregion //[Read Pruefprotokoll]

            return result;
        }

        #region [ReorgBM]
        /// <summary>
        /// Each client record gets one report row. Under an exclusive permit, up to five stages run
        /// in order: cleanup, reorganisation start, area reorganisation, SDD comparison and
        /// registration. Each stage runs only while reorgInfo is still empty, so the first error
        /// text (or the pending status) stops the rest. The row ends as "Reorganisiert", that first
        /// text, or "Gesperrt".
        /// </summary>
        public ServiceResultBestandsdienste<IExtendedMappedDataObjectList> ReorgBM(DatabaseInfo dbInfo, OrdnungsbegriffCollection obList)
        {
            // The result container holds this list from the start, so rows added below are visible
            // through result.Value.
            IVerwaltBMReorgList reorgList = new VerwaltBMReorgSmartList();
            ServiceResultBestandsdienste<IExtendedMappedDataObjectList> result = new ServiceResultBestandsdienste<IExtendedMappedDataObjectList>(ValidationManager, reorgList);

            foreach (Ordnungsbegriff ob in obList)
            {
                // Null and non-client records are skipped without a row or an error.
                if (ob != null && ob.IsMandant())
                {
                    //013
                    var bmList = this.ContextService.ReadBmList(dbInfo, null, null, ob.Bnr, ob.Mnr).Value;
                    if (bmList != null && bmList.Count > 0)
                    {
                        // The display fields come from the first entry of the client's list,
                        // before any stage runs.
                        var verwaltReorg = reorgList.NewVerwaltBMReorg();
                        verwaltReorg.ZmsdNr = bmList[0].ZmsdNr;
                        verwaltReorg.BerNr = bmList[0].BerNr;
                        verwaltReorg.MandNr = bmList[0].MandNr;
                        verwaltReorg.WjVonBis = bmList[0].WjVonBis;
                        verwaltReorg.Name = bmList[0].Name;
                        verwaltReorg.LetzteSicherung = bmList[0].LetzteSicherung;
                        verwaltReorg.CCTimestamp = bmList[0].CCTimestamp;

                        try
                        {
                            //013
                            ob.MdtId = bmList[0].MdtId;
                            // A missing ZmsdNr becomes 0 and a missing SddId becomes Guid.Empty.
                            // Unless the SDD comparison below fills them, the registration stage
                            // is then skipped.
                            ob.ZmsdNr = bmList[0].ZmsdNr ?? 0;
                            ob.SddId = bmList[0].SddId ?? Guid.Empty;
                            ob.Datapath = dbInfo.Datapath;
                            var isTrafoPath = dbInfo.Datapath.IndexOf("\\RWDAT\\Trafo\\", StringComparison.CurrentCultureIgnoreCase) >= 0;

                            // Unlike CheckBM, the permit is held for all stages, so nobody else
                            // gets exclusive access while the client is reorganised.
                            using (var permChecked = this.AccessManager.GetNewAccessPermit(ob.AsContext(dbInfo), "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl", new KeyValuePair<string, object>[] { }))
                            {
                                string reorgInfo = null;
                                string currFunction = null;
                                // Status 4 sets the pending text, and every later stage requires
                                // an empty reorgInfo, so such a client gets no reorganisation at
                                // all.
                                if (string.IsNullOrEmpty(reorgInfo) && bmList[0].Bearbeitungsstatus == 4)
                                {
                                    reorgInfo = "Daten holen noch nicht abgeschlossen (Mandant öffnen)";
                                }

                                // ReorgDataInDB controls both the cleanup and the reorganisation
                                // start.
                                if (string.IsNullOrEmpty(reorgInfo) && this.BestandsdiensteService.ReadSettings().ReorgDataInDB)
                                {
                                    try
                                    {
                                        // currFunction records the running procedure so that an
                                        // exception text names it.
                                        currFunction = "torderel.p_irw_CleanupBM";
                                        using (SqlCommand cmd = this.SqlDataAccessService.CreateCommand("torderel.p_irw_CleanupBM", CommandType.StoredProcedure))
                                        {
                                            SqlParameter paramMdtId = this.SqlDataAccessService.CreateParameter("MdtId", bmList[0].MdtId, ParameterDirection.Input);
                                            SqlParameter paramMode = this.SqlDataAccessService.CreateParameter("Mode", this.BestandsdiensteService.ReadSettings().ReorgCleanupMode, ParameterDirection.Input);
                                            // The parameter returned by CreateParameter carries
                                            // the procedure's result code. It is read after
                                            // execution.
                                            SqlParameter paramResult = this.SqlDataAccessService.CreateParameter(cmd, new object[] { paramMdtId, paramMode });
                                            cmd.CommandTimeout = 0;
                                            this.SqlDataAccessService.ExecuteNonQuery(dbInfo, cmd);

                                            // A null or non-integer code counts as -1, so any
                                            // value other than 0 is an error. For example, code 3
                                            // gives "Fehler (3)" and null gives "Fehler (-1)".
                                            int rvalTmp = paramResult.Value as int? ?? -1;
                                            if (rvalTmp != 0)
                                            {
                                                reorgInfo = "Fehler (" + rvalTmp.ToString() + ")";
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions are turned into row text such as "Fehler
                                        // (procedure: message)" rather than result errors. The
                                        // loop then goes on with the next client.
                                        reorgInfo = "Fehler (" + currFunction + ": " + ex.Message + ")";
                                    }
                                }

                                if (string.IsNullOrEmpty(reorgInfo) && this.BestandsdiensteService.ReadSettings().ReorgDataInDB)
                                {
                                    try
                                    {
                                        currFunction = "torderel.p_p_irw_ReorgStarten";
                                        using (SqlCommand cmd = this.SqlDataAccessService.CreateCommand("torderel.p_p_irw_ReorgStarten", CommandType.StoredProcedure))
                                        {
                                            SqlParameter paramMdtId = this.SqlDataAccessService.CreateParameter("MdtId", bmList[0].MdtId, ParameterDirection.Input);
                                            // WJ is passed as null, so the reorganisation is not
                                            // limited to one fiscal year.
                                            SqlParameter paramWj = this.SqlDataAccessService.CreateParameter("WJ", null, ParameterDirection.Input);
                                            SqlParameter paramResult = this.SqlDataAccessService.CreateParameter(cmd, new object[] { paramMdtId, paramWj });
                                            cmd.CommandTimeout = 0;
                                            this.SqlDataAccessService.ExecuteNonQuery(dbInfo, cmd);

                                            int rvalTmp = paramResult.Value as int? ?? -1;
                                            if (rvalTmp != 0)
                                            {
                                                reorgInfo = "Fehler (" + rvalTmp.ToString() + ")";
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reorgInfo = "Fehler (" + currFunction + ": " + ex.Message + ")";
                                    }
                                }

                                // The area reorganisation has its own switch, ReorgBereiche,
                                // separate from ReorgDataInDB.
                                if (string.IsNullOrEmpty(reorgInfo) && this.BestandsdiensteService.ReadSettings().ReorgBereiche)
                                {
                                    try
                                    {
                                        currFunction = "TORDEREL.p_p_irw_Trafo_BereichsReOrg";
                                        using (SqlCommand cmd = this.SqlDataAccessService.CreateCommand("TORDEREL.p_p_irw_Trafo_BereichsReOrg", CommandType.StoredProcedure))
                                        {
                                            SqlParameter paramMdtId = this.SqlDataAccessService.CreateParameter("MdtId", bmList[0].MdtId, ParameterDirection.Input);
                                            SqlParameter paramResult = this.SqlDataAccessService.CreateParameter(cmd, paramMdtId);
                                            cmd.CommandTimeout = 0;
                                            this.SqlDataAccessService.ExecuteNonQuery(dbInfo, cmd);

                                            int rvalTmp = paramResult.Value as int? ?? -1;
                                            if (rvalTmp != 0)
                                            {
                                                reorgInfo = "Fehler (" + rvalTmp.ToString() + ")";
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reorgInfo = "Fehler (" + currFunction + ": " + ex.Message + ")";
                                    }
                                }


                                // Paths containing the Trafo folder never reach the SDD comparison
                                // or the registration. This call is not inside a local try, so an
                                // exception other than AccessPermitException leaves ReorgBM.
                                if (string.IsNullOrEmpty(reorgInfo) && ob.IsMandant() && this.BestandsdiensteService.ReadSettings().ReorgDataInEO && !isTrafoPath)
                                {
                                    // The comparison may create the SDD entry and update the local
                                    // data. The numbers it returns then replace the record's
                                    // values.
                                    var zmsdParams = this.BestandsdiensteService.ReadAndCompareWithSdd(dbInfo, new ZentralerMdtParams(ob.Bnr, ob.Mnr, ob.ZmsdNr, ob.SddId) { CreateSddIfNecessary = true, UpdateIrwIfNecessary = true }).Value;

                                    if (zmsdParams.ZmsdNr.HasValue)
                                    {
                                        if (zmsdParams.ZmsdNr.Value != ob.ZmsdNr)
                                        {
                                            ob.ZmsdNr = zmsdParams.ZmsdNr.Value;
                                        }
                                    }
                                    if (zmsdParams.SddId.HasValue)
                                    {
                                        if (zmsdParams.SddId.Value != ob.SddId)
                                        {
                                            ob.SddId = zmsdParams.SddId.Value;
                                        }
                                    }
                                }

                                // Registration needs both a positive ZmsdNr and a non-empty SddId.
                                // Any exception from it is caught and dropped, so it never changes
                                // reorgInfo.
                                if (string.IsNullOrEmpty(reorgInfo) && ob.ZmsdNr > 0 && ob.SddId != Guid.Empty && this.BestandsdiensteService.ReadSettings().ReorgDataInEO && !isTrafoPath)
                                {
                                    try
                                    {
                                        var param = this.LeistungsUebersichtService.GetReorgParams();
                                        param.LeistungsUebersichtEvent = LeistungsUebersichtEvent.bestandsmanagerReorganisiert_901;
                                        this.LeistungsUebersichtService.Reorg(ob.AsContext(dbInfo), param);

                                        //This should not failed (because if a user do not want to be registered, the 
                                        //registration may not failed..
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }

                                // An empty reorgInfo means every enabled stage succeeded.
                                verwaltReorg.ReorgInfo = string.IsNullOrEmpty(reorgInfo) ? "Reorganisiert" : reorgInfo;
                            }
                        }
                        catch (AccessPermitException ex)
                        {
                            // The lock error is recorded in the overall result, and the row still
                            // gets a status text.
                            ErrorHelper.AddLockError(result.ErrorContainer, ex, ob, this.MetaDataService);
                            verwaltReorg.ReorgInfo = "Gesperrt";
                        }

                        // The row is added whether the client was reorganised, failed or was
                        // locked.
                        reorgList.Add(verwaltReorg);
                    }
                }
            }

            return result;
        }
        #endregion //[ReorgBM]

        public ServiceResultValueErrorContainerBase<IGetrennterBestandList> GetGetrennterBestandInfo(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            try
            {
                // A guard failure is caught like any other exception below. The caller then gets
                // null instead of an exception.
                Guard.ArgumentNotNull(dbInfo, "dbInfo");
                Guard.ArgumentNotNull(obCol, "obCol");
                BestandsmanagerBusinessObject businessObject = this.CreateBusinessObject();
                return businessObject.GetGetrennterBestandInfo(dbInfo, obCol);
            }
            catch (Exception ex)
            {
                // Every exception is only traced, and null is returned, so callers must handle a
                // null result as well as its error container.
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Importiert die Musterdaten aus dem aktuellen Importpfad für den angegebenen Mandanten
        /// und kennzeichnet ihn als "Zentralen Mandanten".
        /// </summary>
        public ServiceResultBestandsdienste ImportMusterdaten(DatabaseInfo dbInfo, int bnr, int mnr, int zmsdNr)
        {
            #region [Check Parameter]
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            // All three numbers must be nonzero. Negative values pass this guard.
            Guard.ArgumentMatchesCondition(bnr != 0 && mnr != 0 && zmsdNr != 0, "BM");
            #endregion //[Check Parameter]

            ServiceResultBestandsdienste sResult = new ServiceResultBestandsdienste(ValidationManager);
            // The pair's Key is used as the source folder and its Value as the backup name inside
            // it.
            var defImpPath = this.BestandsdiensteService.GetCurrentImportPath(EnvironmentConstants.Component.Bestandsmanager);
            var bestandImpParams = new BestandsdiensteParams("ImportPC");
            // The call scans the backup at the combined path, keeps only data servers that match
            // the predicate, and fills bestandImpParams.Ordnungsbegriffe.
            this.BestandsdiensteService.GetOrdnungsbegriffe(Path.Combine(defImpPath.Value.Key, defImpPath.Value.Value), null, new Predicate<string>(DDMConstants.DataServer.IsApplicationIrwOrDBMpro), null, null, bestandImpParams, null);
            // Only the entries for this bnr and mnr are kept. If there are none, nothing is
            // imported and the empty result is returned.
            var obList = new OrdnungsbegriffCollection(bestandImpParams.Ordnungsbegriffe.FilteredOBList(null, bnr, mnr));

            if (obList.Count > 0)
            {
                var bestandsdiensteParams = new BestandsdiensteParams("ImportPC");
                bestandsdiensteParams.DestinationPath = dbInfo.Datapath;
                bestandsdiensteParams.SourcePath = defImpPath.Value.Key;
                bestandsdiensteParams.BackupName = defImpPath.Value.Value;

                // The requested client is imported with overwrite and takes the given zmsdNr. The
                // entry with mnr 0 for the same bnr is compared rather than overwritten.
                bestandsdiensteParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(bnr, mnr) { ZmsdNr = zmsdNr, Overwrite = Ordnungsbegriff.OverwriteMode.Overwrite });
                bestandsdiensteParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(bnr, 0) { Overwrite = Ordnungsbegriff.OverwriteMode.Compare });

                //Hier natürlich nur die Standardbasis-Import-Vorgaben im Check einbeziehen
                foreach (Ordnungsbegriff ob in bestandImpParams.Ordnungsbegriffe)
                {
                    if (ob.IsStandard())
                        bestandsdiensteParams.Ordnungsbegriffe.Add(ob);
                }

                // Both settings are set to Overwrite for the Execute call. The keys must match the
                // names Bestandsdienste reads.
                bestandsdiensteParams.Settings.Add("_OverwriteOnImport", Ordnungsbegriff.OverwriteMode.Overwrite);
                bestandsdiensteParams.Settings.Add("_CompareMode", Ordnungsbegriff.OverwriteMode.Overwrite);
                sResult = this.BestandsdiensteService.Execute(bestandsdiensteParams);
            }

            return sResult;
        }

        public ServiceResultBestandsdienste<bool> ImportWin32Folgeverarbeitung(DatabaseInfo dbInfo, int bnr, int mnr, int wj, string bdfvInfo)
        {
            ServiceResultBestandsdienste<bool> sResult = new ServiceResultBestandsdienste<bool>(ValidationManager);
            // Non-positive numbers skip all work and return an empty result.
            if (bnr > 0 && mnr > 0)
            {
                var localDbInfo = this.BestandsdiensteService.NormalizeTmpImportDir(dbInfo).Value;
                // When no info is passed, the value stored with the client's first MdtDatenNumZus
                // row is used. If neither exists, nothing further happens.
                if (string.IsNullOrEmpty(bdfvInfo))
                {
                    var mdtDatenNumZusList = this.ContextService.ReadMdtDatenNumZus(localDbInfo, bnr, mnr).Value;
                    if (mdtDatenNumZusList != null && mdtDatenNumZusList.Count > 0)
                    {
                        bdfvInfo = mdtDatenNumZusList[0].BdfvInfo;
                    }
                }

                if (!string.IsNullOrEmpty(bdfvInfo))
                {
                    // A null fpInfo means no temporary import folder was created, and the rest of
                    // the import is skipped.
                    var fpInfo = this.BestandsdiensteService.CreateTmpImportDir(localDbInfo, bdfvInfo).Value;
                    if (fpInfo != null)
                    {
                        // The temporary folder is opened with the same component name used in
                        // DpvDialogRequest.
                        var ctxInfo = new DatabaseInfo(fpInfo.TmpDirIrw, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");

                        StringBuilder sb = new StringBuilder();

                        sb.AppendFormat("select BerNr, MandNr, WjBeg, WjEnd, NameKurz, Rechtsgrundlage, BasisWKZ, Skr, LgKtoNr, AnzBereiche, JaEroeffnet from torderel.f_KRW_ReadMadMpd()");
                        // The reader is read by column index, so the column order in this select
                        // is part of the contract. Index 2 is WjBeg, 3 WjEnd, 5 Rechtsgrundlage, 6
                        // BasisWKZ, 7 Skr and 8 LgKtoNr.
                        using (IDataReader reader = this.SqlDataAccessService.ExecuteReader(ctxInfo, sb.ToString()))
                        {
                            while (reader.Read())
                            {
                                // Each row is written to the local store under the bnr and mnr
                                // passed in. The reader's own BerNr and MandNr are not used.
                                this.SqlDataAccessService.ExecuteStoredProcedure(localDbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Write_Mdt_Neu",
                                    "bnr", bnr,
                                    "mnr", mnr,
                                    "wjBeg", reader.GetInt32(2),
                                    "wjEnd", reader.GetInt32(3),
                                    "skr", reader.GetInt32(7),
                                    "laengeSachKtoNr", reader.GetInt32(8),
                                    "basiswaehrung", reader.GetString(6),
                                    "nationalesRecht", reader.GetString(5)
                                );

                            }

                            try
                            {
                                // The MdtId is looked up after the rows are written, so the client
                                // record exists by now.
                                int mdtId = this.DataAccessService.GetMdtId(localDbInfo, bnr, mnr, 0);

                                sb = new StringBuilder();
                                // The integer MdtId is formatted into the SQL text, while BdfvInfo
                                // goes in as a parameter. Status 4 is what CheckBM and ReorgBM
                                // treat as pending, so until the client is opened it is neither
                                // checked nor reorganised.
                                sb.AppendFormat("update torderel.u_irw_mdtdatennumzus set bearbeitungsstatus=4, BdfvInfo=@BdfvInfo where mdtid={0} and delversion=0x7fffFFFF",
                                        mdtId);

                                using (SqlCommand cmd = this.SqlDataAccessService.CreateCommand(sb.ToString(), CommandType.Text))
                                {
                                    cmd.Parameters.AddWithValue("@BdfvInfo", bdfvInfo);
                                    cmd.CommandTimeout = 0;
                                    this.SqlDataAccessService.ExecuteNonQuery(localDbInfo, cmd);
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHelper.AddException(sResult, ex);
                            }
                        }

                        // The LeistungsUebersicht is updated whenever the temporary folder was
                        // created, even if the status update failed.
                        this.BestandsdiensteService.UpdateLeistungsuebersicht(localDbInfo, bnr, mnr, null);
                    }
                }
            }

            return sResult;
        }

        #region [Lockmanagment]
        public ServiceResultValueErrorContainerBase<IBearbeitungssperrenList> ReadBearbeitungssperrenList(DatabaseInfo dbInfo, int bnr, int mnr)
        {
            // Only dbInfo is guarded. bnr and mnr go into the filter as given.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            IExtendedSelectStatement select = this.StatementService.CreateCompleteExtendedSelectStatement("Bearbeitungssperren");
            select.Where.And.Compare("Bearbeitungssperren", "BerNr", bnr);
            select.Where.And.Compare("Bearbeitungssperren", "MandNr", mnr);

            var tableBp = this.StatementService.CreateExtendedField("Bearbeitungssperren", "EntryTimestamp");
            // The newest entries come first.
            select.SortFields.Add(tableBp.AsSortField(SortOrder.DESC));

            IBearbeitungssperrenList returnList = null;
            using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
            {
                returnList = this.DataAccessService.ReadSmartList<IBearbeitungssperrenList>(dbInfo, select, timeout);

                int i = 0;
                // This uses the same filter loop as ReadBestandsprotokoll. The index moves on only
                // for kept entries, because RemoveAt shifts the list.
                while (i < returnList.Count)
                {
                    var b = returnList[i];
                    if (!Torderel.Irw.SystemComponents.Common.Business.CheckNuko.CheckOB(b.BerNr, b.MandNr, b.WjBeg, false))
                    {
                        returnList.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            var result = new ServiceResultValueErrorContainerBase<IBearbeitungssperrenList>(this.ValidationManager, returnList);
            return result;
        }

        public ServiceResultValueErrorContainerBase<IBearbeitungssperrenStatustexteList> ReadBearbeitungssperrenStatustexteList(Context contextBmj)
        {
            Guard.ArgumentNotNull(contextBmj, "contextBmj");

            IExtendedSelectStatement select = this.StatementService.CreateCompleteExtendedSelectStatement("BearbeitungssperrenStatustexte");
            // Status texts are selected by the context's MdtId alone and are returned without
            // extra filtering.
            select.Where.And.Compare("BearbeitungssperrenStatustexte", "MdtId", contextBmj.MdtId);

            IBearbeitungssperrenStatustexteList returnList = null;
            using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
            {
                returnList = this.DataAccessService.ReadSmartList<IBearbeitungssperrenStatustexteList>(contextBmj.DatabaseInfo, select, timeout);
            }

            var result = new ServiceResultValueErrorContainerBase<IBearbeitungssperrenStatustexteList>(this.ValidationManager, returnList);
            return result;
        }

        public ServiceResultBestandsdienste LockBearbeitung(DatabaseInfo dbInfo, int bnr, int mnr, int? wj, string lockInfo)
        {
            ServiceResultBestandsdienste sResult = new ServiceResultBestandsdienste(ValidationManager);

            // A null or empty data path, or a non-positive bnr or mnr, returns an empty result
            // without locking anything.
            if (dbInfo != null && !string.IsNullOrEmpty(dbInfo.Datapath) && bnr > 0 && mnr > 0)
            {
                Ordnungsbegriff ob = new Ordnungsbegriff(bnr, mnr);
                ob.Datapath = dbInfo.Datapath;
                // The MdtId is resolved first so that AsContext gives the permit the client's
                // identity.
                ob.MdtId = this.DataAccessService.GetMdtId(dbInfo, bnr, mnr, 0);
                try
                {
                    // The lock entry is written only while this caller holds the exclusive permit.
                    // If someone else holds it, nothing is written and a lock error is returned.
                    using (var permChecked = this.AccessManager.GetNewAccessPermit(ob.AsContext(dbInfo), "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl", new KeyValuePair<string, object>[] { }))
                    {
                        //Write lock infos
                        using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
                        {
                            // The procedure finds the client by bnr and mnr, since MdtId is passed
                            // as null. Action 190 is used for locking, a null lockInfo becomes
                            // empty, and the machine and user names are stored.
                            this.DataAccessService.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Write_Bearbeitungsstand_Sperre", timeout,
                                    "MdtId", null,
                                    "bnr", bnr,
                                    "mnr", mnr,
                                    "wj", wj,
                                    "Aktion", 190,
                                    "AktionInfo", lockInfo ?? string.Empty,
                                    "wsname", Environment.MachineName,
                                    "username", Environment.UserName);
                        }
                    }
                }
                catch (AccessPermitException ex)
                {
                    ErrorHelper.AddLockError(sResult.ErrorContainer, ex, ob, this.MetaDataService);
                }
                catch (Exception ex)
                {
                    // Any other failure, such as one from the procedure, is added to the result
                    // instead of being thrown.
                    ErrorHelper.AddException(sResult, ex);
                }
            }

            return sResult;
        }

        public ServiceResultBestandsdienste UnlockBearbeitung(DatabaseInfo dbInfo, int bnr, int mnr, int? wj, string lockInfo)
        {
            ServiceResultBestandsdienste sResult = new ServiceResultBestandsdienste(ValidationManager);

            // This uses the same precondition as LockBearbeitung. Invalid input returns an empty
            // result.
            if (dbInfo != null && !string.IsNullOrEmpty(dbInfo.Datapath) && bnr > 0 && mnr > 0)
            {
                Ordnungsbegriff ob = new Ordnungsbegriff(bnr, mnr);
                ob.Datapath = dbInfo.Datapath;
                ob.MdtId = this.DataAccessService.GetMdtId(dbInfo, bnr, mnr, 0);
                try
                {
                    //No lock allowed
                    using (var permChecked = this.AccessManager.GetNewAccessPermit(ob.AsContext(dbInfo), "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl", new KeyValuePair<string, object>[] { }))
                    {
                        //Write lock infos
                        using (TimeoutCancelManager timeout = TimeoutCancelManager.Infinite)
                        {
                            // This is the same procedure and parameters as LockBearbeitung, except
                            // that action 195 is passed.
                            this.DataAccessService.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Write_Bearbeitungsstand_Sperre", timeout,
                                    "MdtId", null,
                                    "bnr", bnr,
                                    "mnr", mnr,
                                    "wj", wj,
                                    "Aktion", 195,
                                    "AktionInfo", lockInfo ?? string.Empty,
                                    "wsname", Environment.MachineName,
                                    "username", Environment.UserName);
                        }
                    }
                }
                catch (AccessPermitException ex)
                {
                    ErrorHelper.AddLockError(sResult.ErrorContainer, ex, ob, this.MetaDataService);
                }
                catch (Exception ex)
                {
                    // As in LockBearbeitung, failures other than the permit are returned as
                    // errors, not thrown.
                    ErrorHelper.AddException(sResult, ex);
                }
            }

            return sResult;
        }
        #endregion //[Lockmanagment]
        #endregion //[IBestandsmanagerService Implementation]
    }
}
