/*
 * Runs export/import jobs: a collection owns jobs, each job owns positions, and each position owns
 * a source and a destination entry. Back-links let a position reach its job's action entries and
 * the collection's DatabaseAccess, progress handler and TestHelper log. The parameterless Run
 * walks jobs and then positions in list order and stops at the first error. It commits through
 * DatabaseAccess only when every job finished without error. For each position, the export side
 * runs before the import side, and the whole step may be repeated per a destination setting.
 * Disposal cascades from the collection to its jobs, then to their positions, then to their
 * entries.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.Kernel;
using System.Reflection;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag
{
    #region --- class Auftrag ---

    /// <summary>
    /// A job: an ordered list of positions plus a DnstMetadataAction whose Source and Destination
    /// entries become the parent entries of every position added, and a pass-through of progress
    /// and logging to the owning collection.
    /// </summary>
    internal class Auftrag : IAuftrag, IDisposable
    {
        #region --- constructor ---

        public Auftrag()
        {
        }

        #endregion

        protected ObjectId ObjectId { get { return objectId; } }

        #region --- destructor ---

        /// <summary>
        /// The finalizer path only marks the object disposed; positions are released solely through
        /// an explicit Dispose call.
        /// </summary>
        ~Auftrag()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls no-ops. With disposing true, every position is
        /// disposed and the list is set to null, so CountPositions, the indexer and AddPosition
        /// throw NullReferenceException afterwards and the job must not be reused.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (positionList != null)
                    {
                        foreach (Position pos in positionList)
                            pos.Dispose();
                        positionList.Clear();
                        positionList = null;
                    }
                }
                disposed = true;
            }
        }

        #endregion

        private AuftragCollection parentAuftragCollection;
        public AuftragCollection ParentAuftragCollection { get { return parentAuftragCollection; } set { parentAuftragCollection = value; } }

        /// <summary>
        /// Null until the job is attached to a collection, either by NewAuftrag, InsertAuftrag or
        /// AddAuftrag.
        /// </summary>
        public DatabaseAccess DataAccess
        {
            get { return parentAuftragCollection != null ? parentAuftragCollection.DataAccess : null; }
        }

        private List<Position> positionList = new List<Position>();
        public int CountPositions
        {
            get { return positionList.Count; }
        }

        /// <summary>
        /// Positions copy their parent entries from Source and Destination only when ParentAuftrag
        /// is assigned, so replacing Action after positions were added leaves those positions
        /// pointing at the old entries; set Action first.
        /// </summary>
        private DnstMetadataAction action = new DnstMetadataAction();
        public DnstMetadataAction Action
        {
            get { return action; }
            set { action = value; }
        }
        public IAuftragActionEntry Source
        {
            get { return action.Source; }
        }
        public IAuftragActionEntry Destination
        {
            get { return action.Destination; }
        }

        /// <summary>
        /// Creates a linked but not yet listed position; assigning ParentAuftrag here already wires
        /// its entries to this job's action entries.
        /// </summary>
        public virtual Position NewPosition()
        {
            return new Position() { ParentAuftrag = this };
        }

        /// <summary>
        /// A null argument is ignored and null is returned. The parent is reassigned, so a position
        /// taken from another job is re-pointed at this job's entries. The same instance may be
        /// added twice and would then run twice.
        /// </summary>
        public Position AddPosition(Position position)
        {
            if (position != null)
            {
                position.ParentAuftrag = this;
                positionList.Add(position);
            }
            return position;
        }
        public IPosition AddPosition()
        {
            return AddPosition(NewPosition());
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException outside 0..CountPositions-1.
        /// </summary>
        public IPosition this[Int32 i]
        {
            get { return positionList[i]; }
        }

        private ObjectId objectId = ObjectId.New();
        private bool disposed = false;

        /// <summary>
        /// Without a parent collection, progress, log and status calls are silently dropped.
        /// </summary>
        public virtual void SetProgress(Int32 currentProgress, Int32 maxProgress, String txt)
        {
            if (parentAuftragCollection != null)
                parentAuftragCollection.SetProgress(currentProgress, maxProgress, txt);
        }

        public virtual void Log(String format, params Object[] arg)
        {
            if (parentAuftragCollection != null)
                parentAuftragCollection.Log(format, arg);
        }

        public virtual void LogStatus()
        {
            if (parentAuftragCollection != null)
                parentAuftragCollection.LogStatus();
        }

        /// <summary>
        /// Collection-Indexer in Iterator umsetzen.
        /// </summary>
        public IEnumerable<IPosition> Positions()
        {
            // Count is reread on every step, so positions added while iterating are also yielded,
            // where a foreach over the list would throw instead.
            for (int i = 0; i < positionList.Count; i++)
            {
                yield return positionList[i];
            }
        }

        /// <summary>
        /// Suche Selektion.
        /// </summary>
        public virtual DnstMetadataSelection FindSelection(Int32 satzart, String objektName)
        {
            // The middle argument of Action.FindSelection is always passed as null here; only
            // record type and object name narrow the search.
            return Action.FindSelection(satzart, null, objektName);
        }
    }

    #endregion

    #region --- class AuftragCollection ---

    /// <summary>
    /// Root of the job tree: owns the DatabaseAccess it creates, the progress state and the
    /// TestHelper log, and executes jobs by resolving data providers per position entry.
    /// </summary>
    internal class AuftragCollection : IAuftragCollection, IDisposable
    {
        #region --- constructor ---

        public AuftragCollection(BestandsdiensteService diensteService, ProgressHandler progressHandler)
        {
            this.diensteService = diensteService;
            // The collection creates and later disposes this DatabaseAccess; jobs and positions
            // only borrow it through their DataAccess properties.
            dataAccess = new DatabaseAccess(diensteService);
            this.progressHandler = progressHandler;
        }

        #endregion

        #region --- destructor ---

        ~AuftragCollection()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Jobs are disposed before the DatabaseAccess they may still reference; afterwards the
        /// lists are null and the collection cannot be reused.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (auftragList != null)
                    {
                        foreach (Auftrag auftrag in auftragList)
                            auftrag.Dispose();
                        auftragList.Clear();
                        auftragList = null;
                    }
                    if (dataAccess != null)
                    {
                        dataAccess.Dispose();
                        dataAccess = null;
                    }
                }
                disposed = true;
            }
        }

        #endregion

        protected ObjectId ObjectId { get { return objectId; } }

        private BestandsdiensteService diensteService;
        public BestandsdiensteService DiensteService { get { return diensteService; } }

        private DatabaseAccess dataAccess;
        public DatabaseAccess DataAccess { get { return dataAccess; } }

        /// <summary>
        /// Validation-Manager liefern.
        /// </summary>
        public Torderel.Framework.Validation.IValidationManager ValidationManager
        {
            get
            {
                // The service's validation manager wins; the one from DatabaseAccess is used only
                // when no service was given.
                return (diensteService != null) ? diensteService.ValidationManager :
                    (dataAccess != null ? dataAccess.ValidationManager : null);
            }
        }

        private List<Auftrag> auftragList = new List<Auftrag>();
        public int CountAuftraege
        {
            get { return auftragList.Count; }
        }

        public virtual Auftrag NewAuftrag()
        {
            return new Auftrag() { ParentAuftragCollection = this };
        }

        /// <summary>
        /// Index must lie in 0..CountAuftraege, otherwise List.Insert throws
        /// ArgumentOutOfRangeException; null is ignored and returned.
        /// </summary>
        public virtual Auftrag InsertAuftrag(Int32 index, Auftrag auftrag)
        {
            if (auftrag != null)
            {
                auftrag.ParentAuftragCollection = this;
                auftragList.Insert(index, auftrag);
            }
            return auftrag;
        }

        public virtual Auftrag AddAuftrag(Auftrag auftrag)
        {
            if (auftrag != null)
            {
                auftrag.ParentAuftragCollection = this;
                auftragList.Add(auftrag);
            }
            return auftrag;
        }
        public virtual IAuftrag AddAuftrag()
        {
            return AddAuftrag(NewAuftrag());
        }

        /// <summary>
        /// Collection-Indexer in Iterator umsetzen.
        /// </summary>
        public IEnumerable<IAuftrag> Auftraege()
        {
            // Indexed loop rereads Count, so jobs appended during a run are executed too.
            for (Int32 i = 0; i < auftragList.Count; i++)
            {
                yield return auftragList[i];
            }
        }

        public IAuftrag this[Int32 i]
        {
            get { return auftragList[i]; }
        }

        public Torderel.Irw.Kernel.ProgressHandler ProgressHandler { get { return progressHandler; } set { progressHandler = value; } }
        private ProgressHandler progressHandler;
        private Int32 lastProgressPercentage;
        private String lastProgressText;

        /// <summary>
        /// Lazily filled from the handler's current text the first time it is read while still
        /// empty.
        /// </summary>
        public String LastProgressText
        {
            get
            {
                if (String.IsNullOrEmpty(lastProgressText) && progressHandler != null && progressHandler.ProgressInfo != null)
                {
                    lastProgressText = progressHandler.ProgressInfo.Text;
                }
                return lastProgressText;
            }
        }

        public void SetProgress(Int32 currentProgress, Int32 maxProgress, String txt)
        {
            if (progressHandler != null)
            {
                // Integer division truncates: 3 of 8 gives 300/8 = 37. maxProgress of zero or less
                // yields 0. In the default unchecked context, currentProgress above about 21
                // million makes the product wrap negative, and the high-water mark below then
                // ignores it.
                Int32 progressPercentage = (maxProgress > 0) ? (currentProgress * 100 / maxProgress) : 0;
                // Progress only ever rises: after 37, a call reporting 1 of 8 (12) still reports
                // 37, and anything above 100 is capped at 100.
                if (lastProgressPercentage < progressPercentage)
                    lastProgressPercentage = progressPercentage;
                if (lastProgressPercentage > 100)
                    lastProgressPercentage = 100;
                // Captured before the handler is updated, so lastProgressText keeps the text shown
                // until now; later calls with a null txt fall back to it.
                if (progressHandler.ProgressInfo != null && txt != null)
                {
                    lastProgressText = progressHandler.ProgressInfo.Text;
                }
                progressHandler.SetProgress(lastProgressPercentage, (txt != null) ? txt : lastProgressText);
            }
        }

        public TestHelper TestHelper { get { return tstHlp; } }
        private TestHelper tstHlp = new TestHelper();

        /// <summary>
        /// Logging goes only to the TestHelper; the format and arguments are handed to WriteLine
        /// unchanged.
        /// </summary>
        public virtual void Log(String format, params Object[] arg)
        {
            if (tstHlp != null)
                tstHlp.WriteLine(format, arg);
        }

        public virtual void LogStatus()
        {
            if (tstHlp != null)
                tstHlp.WriteLine(tstHlp.GetCurrentStatus());
        }

        private ObjectId objectId = ObjectId.New();
        private bool disposed = false;

        /// <summary>
        /// Resolves a provider name and instance for one entry. The entry's own name wins, the
        /// alternate entry's name is taken only if it is one of the six known names, and Database
        /// is the final default. Database returns the shared dataAccess, which is not put on the
        /// dispose list. The five other known names create a fresh provider that the caller must
        /// dispose through dpDisposeList. Any other name is looked up in the type catalog; an
        /// exception there is added to result, and it or an object that is no IBusinessDataProvider
        /// leaves dpSource null and returns false. A null entry returns false and leaves dpName
        /// untouched.
        /// </summary>
        private bool GetDataProvider(IAuftragActionEntry entry, IAuftragActionEntry altEntry, 
            ref String dpName, ref IBusinessDataProvider dpSource, List<Object> dpDisposeList, ServiceResultBestandsdienste result)
        {
            dpSource = null;
            if (entry != null)
            {
                // Hole DataProvider-Name: Von Beschreibung Eintrag oder von Position-Eintrag.
                dpName = entry.DataProviderName;
                if (String.IsNullOrEmpty(dpName) && altEntry != null && !String.IsNullOrEmpty(altEntry.DataProviderName))
                {
                    if (altEntry.DataProviderName.Equals(BmDataProviderNames.Database)
                        || altEntry.DataProviderName.Equals(BmDataProviderNames.CsvStreamRz)
                        || altEntry.DataProviderName.Equals(BmDataProviderNames.CsvStream)
                        || altEntry.DataProviderName.Equals(BmDataProviderNames.CsvStreamOnlyData)
                        || altEntry.DataProviderName.Equals(BmDataProviderNames.BuiltInBusinessData)
                        || altEntry.DataProviderName.Equals(BmDataProviderNames.BuiltInPlugin)
                        )
                    {
                        dpName = altEntry.DataProviderName;
                    }
                }

                // DataProvider-Name
                if (String.IsNullOrEmpty(dpName))
                {
                    dpName = BmDataProviderNames.Database;
                }
                if (dpName.Equals(BmDataProviderNames.Database))
                {
                    // Datenbank-Service holen, falls anderer Source-DataProvider anderen Dienst verlangt
                    dpSource = dataAccess;
                }
                else if (dpName.Equals(BmDataProviderNames.CsvStreamRz))
                {
                    dpSource = new DataReader2StreamRz(this.diensteService, this.DataAccess);
                    dpDisposeList.Add(dpSource);
                }
                else if (dpName.Equals(BmDataProviderNames.CsvStream))
                {
                    dpSource = new DataReader2Stream(this.diensteService, this.DataAccess, false);
                    dpDisposeList.Add(dpSource);
                }
                else if (dpName.Equals(BmDataProviderNames.CsvStreamOnlyData))
                {
                    dpSource = new DataReader2Stream(this.diensteService, this.DataAccess, true);
                    dpDisposeList.Add(dpSource);
                }
                else if (dpName.Equals(BmDataProviderNames.BuiltInBusinessData))
                {
                    dpSource = new BuiltInDataProvider(this.diensteService, this.DataAccess);
                    dpDisposeList.Add(dpSource);
                }
                else if (dpName.Equals(BmDataProviderNames.BuiltInPlugin))
                {
                    dpSource = new BuiltInDataProviderPlugin(this.diensteService, this.DataAccess);
                    dpDisposeList.Add(dpSource);
                }
                else
                {
                    try
                    {
                        Object obj = this.DataAccess.TypeCatalogService.GetObjectAndInjectDependencies(dpName);
                        dpSource = obj as IBusinessDataProvider;
                    }
                    catch (Exception e)
                    {
                        ErrorHelper.AddException(result, e);
                    }
                }
            }
            return dpSource != null;
        }

        /// <summary>
        /// Resolves a provider for the job-level entry, falling back to the position entry's name,
        /// and one for the position entry, falling back the other way; the second is tried only if
        /// the first succeeds. If the first resolves to the shared database, the second provider is
        /// used, otherwise the first. Example: job entry "Database", position entry CsvStream, so
        /// the database is set aside and the fresh CsvStream provider runs. The method named in the
        /// job entry, or "Export"/"Import" by default, is then invoked by reflection.
        /// </summary>
        private ServiceResultBestandsdienste<Boolean> CallDataProviderMethod(Torderel.Irw.Kernel.Context contextBmj, IPosition position, PositionEntry positionEntry,
            IAuftragActionEntry defEntry, String defMethodName, List<Object> dpDisposeList)
        {
            ServiceResultBestandsdienste<Boolean> result = new ServiceResultBestandsdienste<Boolean>(ValidationManager);

            // ---

            Boolean found = false;
            Boolean dpExecuted = false;
            IBusinessDataProvider dpSrc = null;
            IBusinessDataProvider dpDst = null;
            IBusinessDataProvider dp = null;

            String dataProviderName = null;
            String dataProviderSourceName = null;

            if (GetDataProvider(defEntry, positionEntry, ref dataProviderName, ref dpSrc, dpDisposeList, result)
                && GetDataProvider(positionEntry, defEntry, ref dataProviderSourceName, ref dpDst, dpDisposeList, result)
                )
            {
                found = true;

                if (dpSrc is DatabaseAccess && dpDst != null)
                {
                    dp = dpDst;
                }
                else if (dpSrc is IBusinessDataProvider)
                {
                    dp = dpSrc as IBusinessDataProvider;
                }

                // ---

                String dataProviderMethod = !String.IsNullOrEmpty(defEntry.DataProviderMethod)
                    ? defEntry.DataProviderMethod
                    : defMethodName; // "Export"/"Import";

                if (positionEntry.DnstMetadataSelection == null 
                    || positionEntry.DnstMetadataSelection.IsSupportedMethod(dataProviderName, defMethodName))
                {
                    // Reflection needs a public instance method with exactly the parameters
                    // (Context, IPosition) on the provider's runtime type.
                    MethodInfo mi = dp.GetType().GetMethod(dataProviderMethod,
                        new Type[] { typeof(Torderel.Irw.Kernel.Context), typeof(IPosition) });
                    if (mi == null)
                        throw new MissingMethodException(dp.GetType().FullName, dataProviderMethod);
                    
                    Object objResult = mi.Invoke(dp, new Object[] { contextBmj, position });
                    
                    // A Boolean return is taken as is, a Boolean service result contributes its
                    // Value, and any other return, including null from a void method, counts as
                    // executed.
                    if (objResult is Boolean)
                    {
                        dpExecuted = (Boolean)objResult;
                    }
                    else if (objResult is ServiceResultBestandsdienste<Boolean>)
                    {
                        dpExecuted = (objResult as ServiceResultBestandsdienste<Boolean>).Value;
                    }
                    else
                    {
                        dpExecuted = true; //! hier wird immer TRUE gesetzt!
                    }

                    // Messages from any returned service result are merged so the caller's NoError
                    // check sees provider errors.
                    if (objResult is ServiceResultBase)
                    {
                        result.Add(objResult as ServiceResultBase);
                    }
                }
            }

            // False when no provider was found or the selection does not support the method; an
            // error message is then added only for a failed type-catalog lookup.
            result.Value = (found && dpExecuted);

            return result;
        }

        /// <summary>
        /// Ausführung Positions-Liste
        /// </summary>
        public ServiceResultBestandsdienste Run()
        {
            // Runs every job with releaseResources true and stops after the first job whose
            // results contain an error.
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            foreach (IAuftrag auftrag in Auftraege())
            {
                ServiceResultBestandsdienste posResult;
                posResult = Run(auftrag, true);
                result.Add(posResult);
                if (!result.NoError())
                {
                    break;
                }
            }
            // The ultimate commit happens only when no job reported an error; an empty collection
            // still commits.
            if (result.NoError())
            {
                dataAccess.Commit(null, this, DatabaseAccess.CommitMode.UltimateCommit);
            }
            return result;
        }

        /// <summary>
        /// Ausführung Auftrags
        /// </summary>
        public ServiceResultBestandsdienste Run(IAuftrag auftrag, Boolean releaseResources)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            foreach (IPosition position in auftrag.Positions())
            {
                ServiceResultBestandsdienste posResult;
                posResult = Run(position, releaseResources);
                result.Add(posResult);
                if (!result.NoError())
                {
                    break;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Ausführen jeweils Datenquelle und Datenseinke der Position.
        /// </summary>
        public ServiceResultBestandsdienste Run(IPosition position, Boolean releaseResources)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            ServiceResultBestandsdienste<Boolean> serviceResult = 
                new ServiceResultBestandsdienste<Boolean>(ValidationManager, false);

            // ---

            List<Object> dpDisposeList = new List<Object>();
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag.Auftrag auf =
                (position as Position).ParentAuftrag;
            PositionEntry srcPos = position.Source as PositionEntry;
            PositionEntry dstPos = position.Destination as PositionEntry;

            //
            // Wiederholung letzter Schritt, falls UPdate-Versuch nicht gefunden/gefunden sein soll. RCDB-occurrence-fix.
            //

            for (Int32 ti = 0, tj = 0; tj <= ti; tj++)
            {
                try
                {
                    #region --- ausloesen Export ---

                    // Context erzeugen. Hier für jede Position/Jeden Schritt neu.
                    Torderel.Irw.Kernel.Context contextBmj = srcPos.CreateContextBmj();

                    // A provider set directly on the entry takes precedence over resolving one by
                    // name.
                    if (srcPos.DataProvider != null)
                    {
                        serviceResult = new ServiceResultBestandsdienste<Boolean>(ValidationManager, false);
                        serviceResult.Value = srcPos.DataProvider.Execute(contextBmj, position);
                    }
                    else
                    {
                        serviceResult = CallDataProviderMethod(contextBmj, position, srcPos, auf.Source, "Export", dpDisposeList);
                    }
                    result.Add(serviceResult);
                    // Import runs only when nothing so far reported an error and export returned
                    // true; export returning false without messages ends the position as
                    // successful with no import and no retry.
                    if (result.NoError() && serviceResult.Value)
                    {
                        #endregion

                        #region --- ausloesen Import ---

                        // Context erzeugen. Hier für jede Position/Jeden Schritt neu.
                        contextBmj = dstPos.CreateContextBmj();

                        if (dstPos.DataProvider != null)
                        {
                            serviceResult.Value = dstPos.DataProvider.Execute(contextBmj, position);
                        }
                        else
                        {
                            serviceResult = CallDataProviderMethod(contextBmj, position, dstPos, auf.Destination, "Import", dpDisposeList);
                        }
                        result.Add(serviceResult);
                    }
                    #endregion
                }
                finally
                {
                    #region --- freigeben ---

                    // Runs even when a provider throws, so temporary providers are always
                    // disposed; the shared database and catalog-provided providers are never put
                    // on this list.
                    foreach (Object obj in dpDisposeList)
                    {
                        if (obj != null && obj is IDisposable)
                            (obj as IDisposable).Dispose();
                    }
                    dpDisposeList.Clear();

                    #endregion
                }

                // Runs after every attempt, including one that will be retried; an exception
                // leaves the loop before this point and skips both the release and any retry.
                if (releaseResources)
                {
                    (position as Position).ReleaseResources();
                }

                // A missing destination entry, or a missing "_RepairSecondTry" setting, yields 0,
                // which means no retry.
                Int32 tSecondTry = dstPos?.Settings.GetInt32("_RepairSecondTry") ?? 0;
                if (result.NoError() || tSecondTry <= tj)
                {
                    break;
                }
                ti = tSecondTry;
                // Only the last attempt's messages are returned; those from failed earlier
                // attempts are discarded.
                result = new ServiceResultBestandsdienste(ValidationManager);
            }

            return result;
        }
    }

    #endregion

    #region --- class Position ---

    /// <summary>
    /// A position: one source and one destination entry created by the constructor, whose parents
    /// are the owning job's action entries, plus pass-through of progress and logging upward.
    /// </summary>
    internal class Position : IPosition, IDisposable
    {
        #region --- constructor ---

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Position()
        {
            positionSource = new PositionEntry(this, 
                DnstMetadataActionEntry.ActionEntryDataSourceSide.Source);
            positionDestination = new PositionEntry(this, 
                DnstMetadataActionEntry.ActionEntryDataSourceSide.Destination);
        }

        #endregion

        #region --- destructor ---

        ~Position()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes both entries and sets them to null, after which ReleaseResources and the
        /// selection lookup throw NullReferenceException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (positionSource != null)
                    {
                        positionSource.Dispose();
                        positionSource = null;
                    }
                    if (positionDestination != null)
                    {
                        positionDestination.Dispose();
                        positionDestination = null;
                    }
                }
                disposed = true;
            }
        }

        #endregion

        protected ObjectId ObjectId { get { return objectId; } }

        public AuftragCollection ParentAuftragCollection
        {
            get { return parentAuftrag != null ? parentAuftrag.ParentAuftragCollection : null; }
        }
        private Auftrag parentAuftrag;
        public Auftrag ParentAuftrag
        {
            get { return parentAuftrag; }
            // Assigning a job points both entries at the job's action entries; if those are not
            // DnstMetadataActionEntry objects the parents become null, and assigning null keeps
            // the previous parents.
            set
            {
                parentAuftrag = value;
                if (parentAuftrag != null)
                {
                    positionSource.Parent = parentAuftrag.Source as DnstMetadataActionEntry;
                    positionDestination.Parent = parentAuftrag.Destination as DnstMetadataActionEntry;
                }
            }
        }

        public DatabaseAccess DataAccess
        {
            get { return parentAuftrag != null ? parentAuftrag.DataAccess : null; }
        }

        private PositionEntry positionSource;
        public IPositionEntry Source
        {
            get { return positionSource; }
        }

        private PositionEntry positionDestination;
        public IPositionEntry Destination
        {
            get { return positionDestination; }
        }

        protected DnstMetadataSelection DnstMetadataSelection
        {
            get 
            {
                // The source side's selection wins; the destination side's is used only when the
                // source has none.
                return (positionSource.DnstMetadataSelection != null)
                    ? positionSource.DnstMetadataSelection
                    : positionDestination.DnstMetadataSelection; 
            }
        }

        /// <summary>
        /// Suche Selektion.
        /// </summary>
        public virtual DnstMetadataSelection FindSelection(Int32 satzart)
        {
            // Unlike the forwarding methods below, this has no null check and throws
            // NullReferenceException for a position that has no job.
            return parentAuftrag.FindSelection(satzart, null);
        }

        public virtual void SetProgress(Int32 currentProgress, Int32 maxProgress, String txt)
        {
            if (parentAuftrag != null)
                parentAuftrag.SetProgress(currentProgress, maxProgress, txt);
        }

        public virtual void Log(String format, params Object[] arg)
        {
            if (parentAuftrag != null)
                parentAuftrag.Log(format, arg);
        }

        public virtual void LogStatus()
        {
            if (parentAuftrag != null)
                parentAuftrag.LogStatus();
        }

        /// <summary>
        /// Lets each entry drop per-run resources while the position stays listed and can still be
        /// run again.
        /// </summary>
        public virtual void ReleaseResources()
        {
            positionSource.ReleaseResources();
            positionDestination.ReleaseResources();
        }

        private ObjectId objectId = ObjectId.New();

        private bool disposed = false;
    }

    #endregion
}
