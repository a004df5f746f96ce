/*
 * Carries out data-store jobs for accounting clients. The main Execute overload checks the
 * parameters and then takes one of three paths: a path copy or transfer through a temporary
 * directory, a direct standard-data update, or handing the job unchanged to a
 * DeltaAuftragCollection. A path copy runs per client group as chained jobs: export from the
 * source path into the temporary directory, import from there into the destination, and, after a
 * TransferBack, deletion on the source side. Each step runs only while the group's result holds no
 * error. Errors are collected in result objects rather than thrown, and
 * CheckAnlagDataVollstaendig213 guards every export against conflicting asset-accounting
 * agreements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.XPath;

using Torderel.Framework.ConfigurationModel;
using Torderel.Framework.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ResourceDataModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.SettingsModel;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.ConfigDB;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;

using BdInt = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    [Service(typeof(BdInt.IBestandsdiensteService), AddOnDemand = true)]
    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        [ConfigurationDependency(typeof(BestandsmanagerSetup), NotPresentBehavior = default(Torderel.Framework.ConfigurationModel.NotPresentBehavior), ConfigurationContextKey = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Config")]
		public BestandsmanagerSetup Setup { get; set; }

        private string lastSuccessfullyCheckedDatapath = null;

        #region ServiceDependencies


        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        /// <summary>
        /// Gets or sets the environment service.
        /// </summary>
        /// <value>The environment service.</value>
        [ServiceDependency]
        public IEnvironmentService EnvironmentService { get; set; }

        /// <summary>
        /// Gets or sets the meta data service.
        /// </summary>
        /// <value>The meta data service.</value>
        [ServiceDependency]
        public IMetaDataService MetaDataService { get; set; }

        /// <summary>
        /// Gets or sets the selection service.
        /// </summary>
        /// <value>The selection service.</value>
        [ServiceDependency]
        public IExtendedSqlStatementService SelectionService { get; set; }

        /// <summary>
        /// Gets or sets the type catalog.
        /// </summary>
        /// <value>The type catalog service.</value>
        [ServiceDependency]
        public IExtendedTypeCatalogService TypeCatalogService { get; set; }

        /// <summary>
        /// Gets or sets the database manager.
        /// </summary>
        /// <value>The database manager.</value>
        [ServiceDependency]
        public IDbManager DbManager { get; set; }

        /// <summary>
        /// Gets or sets the data access service.
        /// </summary>
        /// <value>The data access service.</value>
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        /// <summary>
        /// Gets or sets the sql data access service.
        /// </summary>
        [ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        /// <summary>
        /// Gets or sets the context business SDD service.
        /// </summary>
        /// <value>The context business SDD service.</value>
        [Torderel.Framework.ServiceModel.ServiceDependency(Required = false)]
        public IContextBusinessSddService ContextBusinessSddService { get; set; }

        /// <summary>
        /// Gets or sets the context business IRW service.
        /// </summary>
        /// <value>The context business IRW service.</value>
        [Torderel.Framework.ServiceModel.ServiceDependency(Required = false)]
        public IContextBusinessIrwService ContextBusinessIrwService { get; set; }

        /// <summary>
        /// Gets or sets the SDD synchronisation service.
        /// </summary>
        /// <value>The SDD synchronisation service.</value>
        [ServiceDependency(Required = false)]
        public ISddSynchronisationService SddSynchronisationService { get; set; }

        /// <summary>
        /// Gets or sets the leistungs uebersicht service.
        /// </summary>
        /// <value>The leistungs uebersicht service.</value>
        [ServiceDependency]
        public ILeistungsUebersichtService LeistungsUebersichtService { get; set; }

        /// <summary>
        /// Gets or sets the context service.
        /// </summary>
        /// <value>The context service.</value>
        [ServiceDependency]
        public IContextService ContextService { get; set; }

        /// <summary>
        /// Gets or sets the access manager.
        /// </summary>
        /// <value>The access manager.</value>
        [ServiceDependency(Required = false)]
        public IAccessManager AccessManager { get; set; }

        /// <summary>
        /// Gets or sets the timestamp service.
        /// </summary>
        /// <value>The timestamp service.</value>
        [ServiceDependency]
        public ITimestampService TimestampService { get; set; }

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        [ServiceDependency]
        public IValidationManager ValidationManager { get; set; }

        /// <summary>
        /// Gets or sets the config DB manager.
        /// </summary>
        /// <value>The config DB manager.</value>
        [ServiceDependency]
        public IConfigDBManager ConfigDBManager { get; set; }

        /// <summary>
        /// Gets or sets the dimitra.
        /// </summary>
        /// <value>The dimitra.</value>
        [ServiceDependency]
        public IDimitra Dimitra { get; set; }

        /// <summary>
        /// Gets or sets the settings manager.
        /// </summary>
        /// <value>The settings manager.</value>
        [ServiceDependency]
        public ISettingsManager SettingsManager { get; set; }

        /// <summary>
        /// Gets or sets the programm einstellungen service.
        /// </summary>
        /// <value>The programm einstellungen service.</value>
        [ServiceDependency]
        public IProgrammEinstellungenService ProgrammEinstellungenService { get; set; }

        /// <summary>
        /// Gets or sets the resource data manager.
        /// </summary>
        /// <value>The resource data manager.</value>
        [Torderel.Framework.ServiceModel.ServiceDependency(Type = typeof(IResourceDataManager))]
        public IResourceDataManager ResourceDataManager { get; set; }

        #endregion

        #region Static properties

        /// <summary>
        /// Методи, щоб отримати значення атрибутів
        /// </summary>
        /// <param name="xmlNav"></param>
        /// <param name="xpathQuery"></param>
        /// <returns></returns>
        public static string GetAttributeValue(XPathNavigator xmlNav, string xpathQuery)
        {
            // Only the first node the query selects counts; any further matches are ignored.
            XPathNodeIterator xpni = xmlNav.Select(xpathQuery);
            if (xpni.MoveNext() && xpni.Current != null)
            {
                // The text is trimmed of surrounding white space before it is returned.
                return xpni.Current.Value.Trim();
            }
            // An empty selection, or no current node, yields null rather than an empty string, so
            // callers must test for null.
            return null;
        }

        /// <summary>
        /// Метод, щоб отримати вміст елемента
        /// </summary>
        /// <param name="xmlNav"></param>
        /// <param name="xpathQuery"></param>
        /// <returns></returns>
        static string GetElementValue(XPathNavigator xmlNav, string xpathQuery)
        {
            // Unlike GetAttributeValue, this returns the first match's InnerXml, so child markup
            // is kept as text and nothing is trimmed.
            XPathNodeIterator xpni = xmlNav.Select(xpathQuery);
            if (xpni.MoveNext())
            {
                return xpni.Current.InnerXml;
            }
            // No match gives null.
            return null;
        }

        #endregion
        #region API-Daecke

        /// <summary>
        /// Overload without progress reporting; it passes null as the progress handler.
        /// </summary>
        public IDeltaAuftragCollection CreateDeltaMappe()
        {
            return this.CreateDeltaMappe(null);
        }

        public IDeltaAuftragCollection CreateDeltaMappe(ProgressHandler progressHandler)
        {
            // Each call returns a fresh collection bound to this service; the caller is
            // responsible for disposing it, as Execute does with its own instances.
            return new DeltaAuftragCollection(this, progressHandler);
        }

        public BdInt.IAuftragCollection CreateAuftragCollection()
        {
            // The collection is created without a progress handler, which is the null second
            // argument.
            return new Auftrag.AuftragCollection(this, null);
        }

        public ServiceResultBestandsdienste Execute(IAuftragCollection auftragCol)
        {
            // The argument must be an Auftrag.AuftragCollection, such as the one
            // CreateAuftragCollection returns. With any other implementation the as-cast yields
            // null and calling Run throws a NullReferenceException.
            return (auftragCol as Auftrag.AuftragCollection).Run();
        }

        #endregion

        #region API-Methods

        public BdInt.ServiceResultBestandsdienste Execute(BdInt.BestandsdiensteParams bdParams)
        {
            // Public overloads pass no hook helper, so the job collections below get a null
            // HookHelper.
            return this.Execute(bdParams, null, null);
        }

        public BdInt.ServiceResultBestandsdienste Execute(BdInt.BestandsdiensteParams bdParams, ProgressHandler progressHandler)
        {
            return this.Execute(bdParams, null, progressHandler);
        }

        /// <summary>
        /// Dispatches on ActionName and returns one result that gathers the errors of every step
        /// and every client group. Rejected input is reported as an error code in that result, not
        /// as an exception.
        /// </summary>
        internal BdInt.ServiceResultBestandsdienste Execute(BdInt.BestandsdiensteParams bdParams, BestandsdiensteHookHelper hookHlp, ProgressHandler progressHandler = null)
        {
            // Mit der Neuschreibung von Anlag ist die Abbildung auf einen Deltaauftrag nötig! Handling sollte analog zur Überleitung gemacht werden.
            Guard.ArgumentNotNull(bdParams, "bdParams");
            // Collects the outcome of all branches below; each client group's own busResult is
            // added to it at the end of that group.
            BdInt.ServiceResultBestandsdienste result = new BdInt.ServiceResultBestandsdienste(this.ValidationManager);

            // A job needs at least one OB unless it is an import. An import with an empty
            // Ordnungsbegriffe list still proceeds, while a copy with none ends in error 00367
            // below.
            if (bdParams.Ordnungsbegriffe.Count > 0 || BdInt.AuftragActionConstants.ActionName.IsImport(bdParams.ActionName))
            {
                if (BdInt.AuftragActionConstants.ActionName.IsCopy2Path(bdParams.ActionName))
                {
                    // Both paths are required. A source equal to the destination, compared
                    // ignoring case, is refused except for Copy2NewOB and TransferBack. Example:
                    // Transfer2Path from C:\A to c:\a records 00454, while Copy2NewOB with the
                    // same two paths goes on.
                    if (String.IsNullOrEmpty(bdParams.SourcePath) || String.IsNullOrEmpty(bdParams.DestinationPath) ||
                       (!bdParams.ActionName.Equals("Copy2NewOB", StringComparison.InvariantCultureIgnoreCase)
                       && !bdParams.ActionName.Equals("TransferBack", StringComparison.InvariantCultureIgnoreCase)
                       && bdParams.SourcePath.Equals(bdParams.DestinationPath, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        // Unzulässiger Pfad zum Transfer
                        Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ErrorHelper.Add(result, "00454");
                    }
                    else
                    {
                        // Each client (Mandant) group gets its own export/import round and its own
                        // job collections. Because busResult is new per group, an error in one
                        // group does not stop the following groups.
                        foreach (OrdnungsbegriffCollection tmpOBList in new OrdnungsbegriffCollection(bdParams.Ordnungsbegriffe).GroupedOBList(Ordnungsbegriff.CompareMode.Mandant))
                        {
                            // Only entries selected as whole OBs (ObEntire) are carried over. For
                            // a TransferBack this list may be narrowed further below.
                            OrdnungsbegriffCollection obList = tmpOBList.FilteredOBList(OrdnungsbegriffCollection.SelectionMode.ObEntire);
                            if (obList.Count == 0)
                                continue;
                            foreach (Ordnungsbegriff ob in obList)
                            {
                                // Every OB of the filtered list has its MdtId cleared to 0 before
                                // any job receives it.
                                ob.MdtId = 0;
                            }
                            // Three separate collections: one for the export from the source, one
                            // for the import into the destination, and one for the deletion after
                            // a TransferBack. All three are disposed when the group is done.
                            using (DeltaAuftragCollection deltaAuftragPc = new DeltaAuftragCollection(this, progressHandler), deltaAuftragDest = new DeltaAuftragCollection(this, progressHandler), deltaAuftragDelete = new DeltaAuftragCollection(this, progressHandler))
                            {
                                // All three share the caller's hook helper.
                                deltaAuftragPc.HookHelper = deltaAuftragDest.HookHelper = deltaAuftragDelete.HookHelper = hookHlp;

                                // CustomVorbereitungen; derzeit ist es nicht eindeutig zu klären, werher das SourceTempDir immer kommt
                                // 1. aus der UserInstallation
                                // 2. oder ob der Benutzer das mitgibt
                                string deleteTemporaryDir = null;
                                // Without a caller-given TmpPath, a temporary directory is
                                // obtained and written back into bdParams.TmpPath. It is also
                                // remembered in deleteTemporaryDir so it can be removed after this
                                // group. A directory the caller supplied is never deleted here.
                                if (String.IsNullOrEmpty(bdParams.TmpPath))
                                {
                                    bdParams.TmpPath = deleteTemporaryDir = DatabaseAccess.GetTmpDir(null);
                                }

                                // This group's errors accumulate here, and every later step checks
                                // NoError() on it before running.
                                BdInt.ServiceResultBestandsdienste busResult = new BdInt.ServiceResultBestandsdienste(this.ValidationManager);

                                // Both sides use the same fixed database identifier and differ
                                // only in their data path. For a TransferBack both paths are
                                // replaced further down.
                                DatabaseInfo dbInfoPc = new DatabaseInfo(bdParams.SourcePath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
                                DatabaseInfo dbInfoDest = new DatabaseInfo(bdParams.DestinationPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");

                                // The first OB of the group stands for the whole group. Whether it
                                // is a client OB decides both the TransferBack preparation and the
                                // transfer marks set after the import.
                                Ordnungsbegriff refOb = obList[0];

                                bool isTransfer2Path = bdParams.ActionName.Equals("Transfer2Path");
                                bool isTransferBack = bdParams.ActionName.Equals("TransferBack");

                                // Becomes true when a TransferBack finds no selective transfer
                                // information. Then all objects go back, and the import overwrites
                                // unconditionally.
                                bool isEmpty = false;

                                bool isCopy2NewOB = bdParams.ActionName.Equals("Copy2NewOB");
                                // Looks for a client OB in the caller's full OB list, not only in
                                // this group. It affects the import only together with Copy2NewOB.
                                bool containsMandant = isCopy2NewOB && (bdParams.Ordnungsbegriffe != null && bdParams.Ordnungsbegriffe.HasData(new Predicate<Ordnungsbegriff>(Ordnungsbegriff.IsMandant)));

                                // Bei einem Transfer wird immer der Mandant kopiert 
                                // TransferBack muss einem bei bedarf Schemen überlegen aber es gibt immer nur den Mandanten kopiert
                                if (refOb.IsMandant())
                                {
                                    // Only a TransferBack needs preparation here; the other copy
                                    // actions keep the caller's paths and the filtered obList.
                                    if (isTransferBack)
                                    {
                                        // Reads the stored pair of transfer paths for the client
                                        // from the source side. Both Key and Value must be set and
                                        // must differ, otherwise 00454 is recorded and the group
                                        // stops.
                                        ServiceResultBestandsdienste<KeyValuePair<string, string>> transferNames = this.GetTransferInfo(dbInfoPc, refOb);

                                        busResult.Add(transferNames);
                                        if (transferNames.NoError() && (String.IsNullOrEmpty(transferNames.Value.Key) || String.IsNullOrEmpty(transferNames.Value.Value) || transferNames.Value.Key.Equals(transferNames.Value.Value, StringComparison.InvariantCultureIgnoreCase)))
                                        {
                                            // Es lässt sich die Information entnehmen, von welchem Pfad die PC-Daten im Zielpfad kommen.
                                            // Ein Export, gefolgt von einem entsprechend definierten Tranfer2Path und 
                                            // dem TransferBack selber ist also durchzuführen.
                                            // der Zielpfad unterscheidet sich nicht vom Quellpfad!
                                            BdInt.ErrorHelper.Add(busResult, "00454");
                                        }
                                        else if (transferNames.NoError())
                                        {
                                            // Der Zielpfad wird benötigt um Informationsverluste durch einen früheren Transferback mit der Option nur selektierte Objekte zurückzutransferieren auszuschließen!
                                            dbInfoPc.Datapath = transferNames.Value.Value;
                                            // The stored Value becomes the source path and the
                                            // stored Key the destination path, so the caller's
                                            // SourcePath and DestinationPath no longer apply to
                                            // this group. Example: with Key = P1 and Value = P2,
                                            // data is exported from P2 and imported into P1.
                                            dbInfoDest.Datapath = transferNames.Value.Key;

                                            // The list this returns for the new destination
                                            // decides the scope of the transfer back: a null or
                                            // empty list means everything goes back.
                                            ServiceResultBestandsdienste<BdInt.IBestandsstatusList> transferBackInfoResult = this.ReadAndWriteSelectiveTransferInfo(dbInfoDest, refOb, null);

                                            busResult.Add(transferBackInfoResult);
                                            if(transferBackInfoResult.Value == null || transferBackInfoResult.Value.Count == 0){
                                                // alle Objekte zurückspielen
                                                isEmpty = true;
                                            } else {
                                                // OBs in Liste umwandeln
                                                OrdnungsbegriffCollection bdfvInfoCol = new OrdnungsbegriffCollection(transferBackInfoResult.Value);
                                                // alle Objecte des Mandanten der Quellseite (PC)
                                                ServiceResultBestandsdienste<OrdnungsbegriffCollection> pcOBCollectionCheckResult = this.ReadOrdnungsbegriffCollectionPc(dbInfoPc, refOb.Bnr, refOb.Mnr);
                                                // alle Objecte des Mandanten der Zielseite (Server)
                                                ServiceResultBestandsdienste<OrdnungsbegriffCollection> destOBCollectionCheckResult = this.ReadOrdnungsbegriffCollectionPc(dbInfoDest, refOb.Bnr, refOb.Mnr);
                                                busResult.Add(pcOBCollectionCheckResult);
                                                busResult.Add(destOBCollectionCheckResult);

                                                // Only if every read succeeded is obList narrowed.
                                                // First it keeps the source OBs named in the
                                                // transfer info, then it filters them in IsPresent
                                                // mode against the destination's OBs.
                                                if (busResult.NoError()){
                                                    // Was soll wirklich beim TransferBack zurückgespielt werden bzw. was ist lt. Informationsprogramm zu sperren.
                                                    obList = new OrdnungsbegriffCollection(pcOBCollectionCheckResult.Value.FilteredOBList(bdfvInfoCol))
                                                        .FilteredOBList(OrdnungsbegriffCollection.SelectionMode.IsPresent, destOBCollectionCheckResult.Value);
                                                }

                                                // Compares the source client's OBs with the narrowed
                                                // obList. A non-empty listing records 00479, naming
                                                // those OBs and both effective paths.
                                                string missingData = BdInt.OrdnungsbegriffCollection.BuildOrdnungsbegriffListingForMessage(this.MetaDataService, pcOBCollectionCheckResult.Value, obList);
                                                // Die BdInt.OBs XXX stehen nur noch teilweise im Mandanten zur Verfügung! Die OBs YYY werden nicht mehr rücktransferiert.
                                                if (!String.IsNullOrEmpty(missingData))
                                                {
                                                    BdInt.ErrorHelper.Add(busResult, "00479", "OrdnungsbegriffParts", missingData, "SrcPath", dbInfoPc.Datapath, "DestPath", dbInfoDest.Datapath);
                                                }
                                            }
                                        }
                                    }
                                }

                                if (busResult.NoError())
                                {
                                    // First job: export under the caller's action name from the
                                    // source path into the temporary directory, limited to whole
                                    // OBs.
                                    BdInt.BestandsdiensteParams busCall1Params = new BdInt.BestandsdiensteParams(bdParams.ActionName);
                                    busCall1Params.SourcePath = dbInfoPc.Datapath;
                                    busCall1Params.DestinationPath = bdParams.TmpPath;
                                    busCall1Params.Ordnungsbegriffe.Add(obList.FilteredOBList(OrdnungsbegriffCollection.SelectionMode.ObEntire));
                                    busCall1Params.Settings = bdParams.Settings;

                                    // The asset-accounting agreement check runs against the source
                                    // before the export. If it records an error, the export is not
                                    // started and the group ends with that error.
                                    ServiceResultBestandsdienste busCall1Result = this.CheckAnlagDataVollstaendig213(dbInfoPc, busCall1Params.Ordnungsbegriffe);
                                    if (busCall1Result.NoError())
                                        busCall1Result = deltaAuftragPc.Execute(busCall1Params);

                                    busResult.Add(busCall1Result);

                                    if (busResult.NoError())
                                    {
                                        // Second job: import the temporary directory's contents
                                        // into the destination path, always under the action
                                        // ImportPC.
                                        BdInt.BestandsdiensteParams busCall2Params = new BdInt.BestandsdiensteParams("ImportPC");
                                        busCall2Params.SourcePath = bdParams.TmpPath;
                                        busCall2Params.DestinationPath = dbInfoDest.Datapath;
                                        busCall2Params.Settings = bdParams.Settings;

                                        // Overwrite rule, traced by case. Copy2NewOB with a client
                                        // OB anywhere in the list sets _Overwrite to
                                        // unconditional. TransferBack without transfer info sets
                                        // _OverwriteOnImport to unconditional. Any other case, for
                                        // example Transfer2Path, sets _OverwriteOnImport to
                                        // conditional.
                                        if (isCopy2NewOB && containsMandant)
                                        {
                                            // in diesem speziellen Fall sollen die OBs einfach nur ueberschrieben werden - egal
                                            // ob Aktuality oder nicht
                                            busCall2Params.Settings.Add("_Overwrite", Ordnungsbegriff.OverwriteMode.UnconditionallyOverwrite);
                                        }
                                        else
                                        {
                                            busCall2Params.Settings.Add("_OverwriteOnImport", isTransferBack && isEmpty ? Ordnungsbegriff.OverwriteMode.UnconditionallyOverwrite : Ordnungsbegriff.OverwriteMode.ConditionallyOverwrite);
                                        }

                                        // A selective TransferBack hands the narrowed obList to
                                        // the import. Other actions except Copy2NewOB pass on the
                                        // caller's BdfvInfoKey, and Copy2NewOB passes neither.
                                        if (isTransferBack && !isEmpty)
                                        {

                                            busCall2Params.BdfvInfoList = obList;
                                        }
                                        else if (!isCopy2NewOB)
                                        {
                                            busCall2Params.BdfvInfoKey = bdParams.BdfvInfoKey;
                                        }

                                        // The import runs even when the temporary directory holds
                                        // only part of the data; what it receives depends solely
                                        // on the export above.
                                        ServiceResultBestandsdienste busCall2Result = deltaAuftragDest.Execute(busCall2Params);
                                        busResult.Add(busCall2Result);

                                        // Transfer marks and the follow-up deletion happen only
                                        // when the whole group succeeded so far and the reference
                                        // OB is a client.
                                        if (busResult.NoError() && refOb.IsMandant())
                                        {
                                            if (isTransfer2Path)
                                            {
                                                // Transfer2Path marks both sides with paired values,
                                                // each pointing to the other side's path. It then
                                                // passes the transferred obList to
                                                // ReadAndWriteSelectiveTransferInfo on the source
                                                // side.
                                                this.ChangeTransferKennzeichen(dbInfoPc, refOb, null, 10, 160, dbInfoDest.Datapath);
                                                this.ChangeTransferKennzeichen(dbInfoDest, refOb, null, 20, 166, dbInfoPc.Datapath);
                                                this.ReadAndWriteSelectiveTransferInfo(dbInfoPc, refOb, obList);
                                            }
                                            else if (isTransferBack)
                                            {
                                                // TransferBack resets both marks to 0: the source
                                                // side's counterpart path is cleared, while the
                                                // destination keeps the source path.
                                                this.ChangeTransferKennzeichen(dbInfoPc, refOb, null, 0, 166, String.Empty);
                                                this.ChangeTransferKennzeichen(dbInfoDest, refOb, null, 0, 165, dbInfoPc.Datapath);

                                                // Third job: delete data on the source path using an
                                                // OB built only from the reference's Bnr and Mnr.
                                                BdInt.BestandsdiensteParams busCall3Params = new BdInt.BestandsdiensteParams("DeleteData");
                                                busCall3Params.SourcePath = dbInfoPc.Datapath;
                                                busCall3Params.Ordnungsbegriffe.Add(new Ordnungsbegriff(refOb.Bnr, refOb.Mnr));

                                                ServiceResultBestandsdienste busCall3Result = deltaAuftragDelete.Execute(busCall3Params);
                                                busResult.Add(busCall3Result);
                                            }
                                        }
                                    }
                                }
                                // The group's result is added whether or not it holds errors, so
                                // the caller sees every group's outcome.
                                result.Add(busResult);

                                // Only a directory created above is removed, and only if it still
                                // exists. It is also taken out of bdParams, so the next group gets
                                // its own.
                                if (!String.IsNullOrEmpty(deleteTemporaryDir))
                                    bdParams.TmpPath = null;
                                if (!String.IsNullOrEmpty(deleteTemporaryDir) && Directory.Exists(deleteTemporaryDir))
                                {
                                    DatabaseAccess.DeleteFilesAndDirectory(deleteTemporaryDir, true);
                                }
                            }
                        }
                    }
                }
                else if (BdInt.AuftragActionConstants.ActionName.IsUpdateStdData(bdParams.ActionName) && String.IsNullOrEmpty(bdParams.BackupName))
                {
                    // A standard-data update without a backup name skips the job collections and
                    // works directly on the destination path. With a backup name, the job falls
                    // through to the general branch below.
                    DatabaseInfo dbInfoDest = new DatabaseInfo(bdParams.DestinationPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
                    ServiceResultBestandsdienste busCall1Result = this.UpdateStdData(dbInfoDest, true);
                    result.Add(busCall1Result);
                }
                else
                {
                    // Every other action, including imports and UpdateStdData with a backup name,
                    // runs as a single job on the caller's own parameters, without a temporary
                    // directory.
                    using (DeltaAuftragCollection deltaAuftrag = new DeltaAuftragCollection(this, progressHandler))
                    {
                        deltaAuftrag.HookHelper = hookHlp;

                        BdInt.ServiceResultBestandsdienste busCall1Result = deltaAuftrag.Execute(bdParams);
                        result.Add(busCall1Result);
                    }
                }
            }
            else
            {
                // Reached only for non-import actions with an empty OB list.
                BdInt.ErrorHelper.Add(result, "00367", null, "No OB selected");
            }

            return result;
        }

        /// <summary>
        /// Checks the requirements.
        /// </summary>
        /// <param name="bdParams">The BdInt.BestandsdiensteParams.</param>
        /// <returns></returns>
        public BdInt.ServiceResultBestandsdienste CheckForExecution(BdInt.BestandsdiensteParams bdParams)
        {
            // No checks are made here: the result is always empty apart from its validation
            // manager, so NoError() holds for any input.
            return new BdInt.ServiceResultBestandsdienste(this.ValidationManager);
        }

        /// <summary>
        /// Sucht im Bestand des uebergebenen Bnr und Mnr nach der NWID und gibt,
        /// falls der Bestand gefunden werden konnte, entsprechendes zurück.
        /// </summary>
        /// <param name="ob">The ob.</param>
        /// <param name="addError">if set to <c>true</c> [add error].</param>
        /// <returns></returns>
        public BdInt.ServiceResultBestandsdienste<bool> CheckForExistence(DatabaseInfo dbInfo, Ordnungsbegriff ob, bool addError)
        {
            // A given dbInfo takes precedence, and when it is null the OB's own DatabaseInfo is
            // used. The access object is disposed before the result reaches the caller.
            using (DatabaseAccess manager = new DatabaseAccess(this))
            {
                return manager.ExistOB(dbInfo ?? ob.DatabaseInfo, ob, addError);
            }
        }

        /// <summary>
        /// The same lookup as CheckForExistence, but with the extra flag set, which makes ExistOB
        /// return an int instead of a bool.
        /// </summary>
        public BdInt.ServiceResultBestandsdienste<int> CheckForExistenceAndActuality(DatabaseInfo dbInfo, Ordnungsbegriff ob, bool addError)
        {
            using (DatabaseAccess manager = new DatabaseAccess(this))
            {
                return manager.ExistOB(dbInfo ?? ob.DatabaseInfo, ob, addError, true);
            }
        }

        /// <summary>
        /// Builds an OB from bnr and mnr alone. dbInfo is passed on unchanged, without the fallback
        /// used by the two methods above.
        /// </summary>
        public BdInt.ServiceResultBestandsdienste<bool> CheckForExistenceOfAnlagData(DatabaseInfo dbInfo, int bnr, int mnr)
        {
            using (DatabaseAccess manager = new DatabaseAccess(this))
            {
                return manager.ExistAnlagData(dbInfo, new Ordnungsbegriff(bnr, mnr));
            }
        }

        /// <summary>
        /// Both arguments must be non-null. The OB is made from the context's Consult and Client
        /// with its MdtId copied over, and the synchronization context is passed through to
        /// DatabaseAccess.
        /// </summary>
        public BdInt.ServiceResultBestandsdienste CompleteOrReCreateAnlagTables(Context contextBmj, System.Threading.SynchronizationContext synchronizationContext)
        {
            Guard.ArgumentNotNull(contextBmj, "contextBmj");
            Guard.ArgumentNotNull(synchronizationContext, "synchronizationContext");

            using (DatabaseAccess manager = new DatabaseAccess(this))
            {
                return manager.CompleteOrReCreateAnlagTables(contextBmj.DatabaseInfo, new Ordnungsbegriff(contextBmj.Consult, contextBmj.Client) { MdtId = contextBmj.MdtId }, synchronizationContext);
            }
        }

        #region servicestellenrelevante Abfragen
        /// <summary>
        /// Records error 04579 for every client group whose checked OB already has matching
        /// agreement rows. Execute calls it before each export; an empty result lets the export go
        /// on.
        /// </summary>
        public BdInt.ServiceResultBestandsdienste CheckAnlagDataVollstaendig213(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(obCol, "obCol");

            BdInt.ServiceResultBestandsdienste result = new BdInt.ServiceResultBestandsdienste(this.ValidationManager);
            using (DatabaseAccess manager = new DatabaseAccess(this))
            {
                System.Data.IDataReader reader = null;
                // OBs are grouped per client so that each client is queried at most once (see the
                // break below).
                foreach (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection item in obCol.GroupedOBList(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.Ordnungsbegriff.CompareMode.Mandant))
                {
                    foreach (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.Ordnungsbegriff ob in item)
                    {
                        if (ob.IsMandant())
                        {
                            // Only client OBs are checked, and of those only asset-accounting ones
                            // or those with both Typ and Wj equal to 0.
                            if (ob.IsAnlagenbuchfuehrung() || (ob.Typ == 0 && ob.Wj == 0 ))
                            {

                                StringBuilder stmt = new StringBuilder();
                                // Joins the two tables on MdtId and restricts them to this Bnr and
                                // Mnr with RecyclerNr 0 and wisubid above 0. Example: Bnr 1000 and
                                // Mnr 5 add the condition t2.BerNr=1000 and t2.MdtNr=5.
                                stmt.AppendFormat("select distinct t2.BerNr, t2.MdtNr from torderel.u_anl_mdtnumzus as t1 join torderel.u_dzs_mdtidtab as t2 on t1.MdtId=t2.MdtId ");
                                stmt.AppendFormat("where t2.BerNr={0} and t2.MdtNr={1} and RecyclerNr=0 and wisubid>0 ", ob.Bnr, ob.Mnr);
                                using (reader = manager.ExecuteReader(dbInfo, stmt.ToString()))
                                {
                                    // A single returned row is enough to record the error, and no
                                    // further rows are read.
                                    if (reader.Read())
                                    {
                                        // 04579 - ANL-Vereinbarung fehlerhaft: Im BdInt.OB %1 arbeiten mehrere ANL-Vereinbarungen. Über den Leitfaden korrigieren lassen!
                                        ErrorHandling.AddError(result, "04579", null, new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.Ordnungsbegriff(ob.Bnr, ob.Mnr));
                                    }
                                    // Leaves the inner loop after the first qualifying OB of a
                                    // group, whether or not a row was found. Example: a group [A,
                                    // B] where both qualify queries only A; the reader is disposed
                                    // before the loop is left.
                                    break;
                                }     
                            }
                        }
                    }
                }
            }

            // Empty when nothing qualified, no row was found, or obCol was empty.
            return result;
        }     
        #endregion
        #endregion
    }
}
