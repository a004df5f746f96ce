/*
 * Locates the data folders of the accounting component through the configuration database. Init
 * runs two stages under a lock: InitConfigDB fetches the component record into CompInfoIrw, and,
 * only if that succeeds, InitDataPathes reads the install folder, the active folder and a sorted
 * list of the selected folders that are available and visible. Every message, including the final
 * folder count, is collected in InitResults, and InitResult tells whether both stages finished.
 * AsyncInit runs the same work on a background thread and, once it completes, invokes the caller's
 * FinalCall.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Torderel.ConfigDB;
using Torderel.Irw.InventoryCheck.Interfaces;


namespace Torderel.Irw.InventoryCheck.Business
{
    public class InventoryFinder
    {
        /// <summary>
        /// Class holding relevant data on an availible Data-Component 
        /// </summary>
        #region CompInfo
        internal sealed class CompInfo
        {
            #region Statics
            public const string CompNameIrw = "IRW";
            #endregion Statics

            #region Variables
            private string dbShortName;
            private string compIdData;
            private string dbUser;

            // current data dir
            private string currentDataPath;

            // all other data pathes
            private string[] selectedPathes;

            /// <summary>
            /// ConfigComponent returned by ConfigDB
            /// </summary>
            private IConfigComponent compData;
            #endregion Variables

            #region Init
            /// <summary>
            /// The outer class passes a fixed short name, component id and database user.
            /// CompIdData is the key InitConfigDB looks up.
            /// </summary>
            public CompInfo(string dbShortName, string compIdData, string dbUser)
            {
                this.compIdData = compIdData;
                this.dbShortName = dbShortName;
                this.dbUser = dbUser;
            }
            #endregion Init

            #region Properties
            public string DbShortName
            {
                get
                { return dbShortName; }
            }
            public string CompIdData
            {
                get
                { return compIdData; }
            }
            public string DbUser
            {
                get
                { return dbUser; }
            }
            /// <summary>
            /// Filled by InitDataPathes; null until that stage has run.
            /// </summary>
            public string CurrentDataPath
            {
                get { return currentDataPath; }
                set { currentDataPath = value; }
            }
            /// <summary>
            /// Holds alphabetically sorted folder paths, as an empty array when none qualify. It
            /// stays null if the configuration returned no folder list.
            /// </summary>
            public string[] SelectedPathes
            {
                get { return selectedPathes; }
                set { selectedPathes = value; }
            }
            /// <summary>
            /// Set by InitConfigDB. InitDataPathes reads it without a null check, which is why Init
            /// runs that stage only after InitConfigDB returned true.
            /// </summary>
            public IConfigComponent CompData
            {
                set { compData = value; }
                get { return compData; }
            }
            #endregion Properties
        }
        #endregion CompInfo

        #region Variables
        /// <summary>
        /// current install dir
        /// </summary>
        private static string installDir;

        /// <summary>
        /// Written by Init under myLock. It is false while Init runs and after any stage fails.
        /// </summary>
        bool initResult = false;

        /// <summary>
        /// The only component this finder works with.
        /// </summary>
        private CompInfo compInfoIrw = new CompInfo("IRW", "IRW10000", "D_A_IRW");

        /// <summary>
        /// Instance.CompInfoIrw
        /// </summary>
        internal CompInfo CompInfoIrw
        {
            get { return compInfoIrw; }
        }

        /// <summary>
        /// Data-installation-dir of IRW
        /// </summary>
        public static string InstallDir
        {
            // Static, so every finder sees the install folder most recently read by any of them.
            // It is null until InitDataPathes gets that far.
            get
            {
                return installDir;
            }
        }

        /// <summary>
        /// Info-results from initialization
        /// </summary>
        StringCollection initResults = new StringCollection();
        /// <summary>
        /// Cleared at the start of each Init, so read it only after Init returns or the
        /// asynchronous completion fires.
        /// </summary>
        public StringCollection InitResults
        {
            get { return initResults; }
            private set { initResults = value; }
        }

        /// <summary>
        /// INIT problems 
        /// </summary>
        public bool InitResult
        {
            get
            {
                return initResult;
            }
        }
        #endregion Variables

        #region Funcs
        /// <summary>
        /// Builds the message with or without the call name. For example, UnknownError("Init")
        /// returns "Ein unbekannter Fehler ist in Init aufgetreten".
        /// </summary>
        private string UnknownError(string inCall)
        {
            if (string.IsNullOrEmpty(inCall))
                return "Ein unbekannter Fehler ist aufgetreten";

            return $"Ein unbekannter Fehler ist in {inCall} aufgetreten";
        }

        private void AddUnknownError(string inCall)
        {
            string message = UnknownError(inCall);
            this.InitResults.Add(message);
        }

        /// <summary>
        /// Without a call name the message is added unchanged. With one it becomes, for example,
        /// "Fehler in InitDataPathes : &lt;message&gt;".
        /// </summary>
        private void AddError(string msg, string inCall)
        {
            string message = null;
            if (string.IsNullOrEmpty(inCall))
                message = msg;
            else
                message = $"Fehler in {inCall} : {msg}";
            this.InitResults.Add(message);
        }

        /// <summary>
        /// Adds the outer message and then each inner message in turn, so an
        /// InventoryCheckException wrapping a configuration error yields both texts.
        /// </summary>
        private void AddExceptionMsg(Exception ex)
        {
            this.InitResults.Add(ex.Message);
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
                this.InitResults.Add(ex.Message);
            }
        }
        #endregion Funcs
        /// <summary>
        /// Serializes Init calls and the start of AsyncInit on the same finder.
        /// </summary>
        private object myLock = new object();

        /// <summary>
        /// With throwThru false, every failure is only recorded. With true, it is recorded and then
        /// rethrown as InventoryCheckException.
        /// </summary>
        internal bool Init(bool throwThru)
        {
            lock (myLock)
            {
                initResult = false;

                // Old messages are dropped so InitResults reflects only this run.
                InitResults.Clear();
                try
                {
                    initResult = InitConfigDB();
                }
                catch (InventoryCheckException eic)
                {
                    initResult = false;
                    AddExceptionMsg(eic);
                    if (throwThru)
                        throw eic;
                }
                catch
                {
                    initResult = false;
                    string message = UnknownError("Init");
                    InitResults.Add(message);
                    if (throwThru)
                        throw new InventoryCheckException(message);
                }
                // The folder stage needs the component record that the first stage stored in
                // CompInfoIrw.CompData.
                if (initResult)
                {
                    try
                    {
                        // Reset first, so an exception inside InitDataPathes leaves the result
                        // false.
                        initResult = false;
                        int dataPathCount = InitDataPathes(CompInfoIrw);
                        // The count is reported even when it is 0, which happens when no folder
                        // list came back or reading the list failed.
                        InitResults.Add(string.Format("Anzahl Datenpfade = {0}", dataPathCount));
                        initResult = true;
                    }
                    catch (InventoryCheckException eic)
                    {
                        AddExceptionMsg(eic);
                        if (throwThru)
                            throw eic;
                    }
                    catch
                    {
                        string message = UnknownError("Init");
                        InitResults.Add(message);
                        if (throwThru)
                            throw new InventoryCheckException(message);
                    }
                }
                return initResult;
            }
        }


        /// <summary>
        /// Returns true only when both the factory call and the component lookup succeed. Either
        /// failure is turned into InventoryCheckException with the original kept as the inner
        /// exception.
        /// </summary>
        private bool InitConfigDB()
        {
            bool result = false;
            IConfigDB cfgFinder = null;

            try
            {
                cfgFinder = ConfigDBFactory.CreateConfigDBInstance();
            }
            catch (System.Exception ex )
            {
                cfgFinder = null;
                throw new InventoryCheckException("ConfigDb fehlerhaft installiert. Keine Analyse  möglich.", ex);
            }


            if (cfgFinder != null)
            {
                try
                {
                    CompInfoIrw.CompData
                        = cfgFinder.GetComponent(CompInfoIrw.CompIdData);
                    result = true;
                }
                catch (System.Exception ex)
                {
                    cfgFinder = null;
                    compInfoIrw.CompData = null;
                    throw new InventoryCheckException("Datenkomponente für Kanzlei-Rechungswesen pro ist nicht oder fehlerhaft installiert. Keine Analyse dafür möglich.", ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Errors while reading the install folder are fatal and thrown. Later problems are
        /// recorded in InitResults and make the method return 0 instead.
        /// </summary>
        private int InitDataPathes(CompInfo compInfo)
        {
            IConfigDataCategory dataCategory = null;
            IConfigAvailableDirectory availDir;

            try
            {
                dataCategory = compInfo.CompData.GetDataCategory("Data");
                availDir = dataCategory.GetInstallDirectory();
                // Stored in the static field, which changes InstallDir for all finders.
                installDir = availDir.Path;
            }
            catch (System.Exception ex)
            {
                throw new InventoryCheckException("Datenkomponente für Kanzlei-Rechungswesen pro ist nicht oder fehlerhaft installiert. Keine Analyse dafür möglich.", ex);
            }

            try
            {
                IConfigAvailableDirectory curDir = dataCategory.GetActiveDirectory();
                compInfo.CurrentDataPath = curDir.Path;

                dataCategory.GetAvailableDirectories();

                // all selected dirs
                IConfigSelectedDirectory[] selectedPathes = dataCategory.GetSelectedDirectories();
                // A null folder list leaves SelectedPathes untouched and yields 0.
                if (selectedPathes != null)
                {
                    ArrayList allPaths = new ArrayList();
                    int cnt = 0;
                    try
                    {
                        foreach (IConfigSelectedDirectory selectedPath in selectedPathes)
                        {
                            string selPath = null;
                            string erMsg = null;
                            try
                            {
                                IConfigAvailableDirectory ad = selectedPath.AvailableDirectory;
                                if (ad != null)
                                {
                                    // Only folders that are both available and visible are kept.
                                    // Others are skipped without a message.
                                    if (ad.IsAvailable() && ad.IsVisible())
                                    {
                                        selPath = ad.Path;
                                        allPaths.Add(selPath);
                                        cnt++;
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                erMsg = ex.Message;
                            }
                            // A failure on one folder is recorded as "<path> - <message>", with
                            // "--" in place of the path if it had not been read yet. The loop then
                            // continues with the next folder.
                            if (!string.IsNullOrEmpty(erMsg))
                            {
                                erMsg = string.Format("{0} - {1}", (selPath != null) ? selPath : "--", erMsg);
                                InitResults.Add(erMsg);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        AddError(ex.Message, "InitDataPathes");
                    }
                    // Sorting makes the order independent of the configuration's order. For
                    // example, "D:\B" and "D:\A" end up as "D:\A", then "D:\B".
                    allPaths.Sort();
                    // ToArray with typeof(string) produces a string[], so the as-cast returns the
                    // array, which is empty when no folder qualified.
                    compInfo.SelectedPathes = allPaths.ToArray(typeof(string)) as string[];

                    if (compInfo.SelectedPathes != null)
                    {
                        return compInfo.SelectedPathes.Length;
                    }
                }
            }
            catch (System.Exception ex)
            {
                AddError(ex.Message, "InitDataPathes");
            }
            return 0;
        }

        private void Init()
        {
            Init(false);
        }

        public InventoryFinder()
        {
        }

        /// <summary>
        /// Runs when the background Init completes. Init(false) catches and records every failure,
        /// so the outcome is read from InitResult and InitResults, and the FinalCall passed as
        /// state is then invoked.
        /// </summary>
        private void InitFinishedHandler(IAsyncResult result)
        {
            if (result.IsCompleted == true)
            {
                // The cast relies on delegate BeginInvoke returning a remoting AsyncResult, as it
                // does on .NET Framework.
                AsyncFinderCaller caller = (AsyncFinderCaller)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;

                caller.EndInvoke(result);

                object state = result.AsyncState;
                if (state != null)
                {
                    ((FinalCall)state).Invoke();
                }
            }
        }

        /// <summary>
        /// Starts initialization without a completion callback.
        /// </summary>
        public IAsyncResult AsyncInit()
        {
            return AsyncInit(null);
        }

        /// <summary>
        /// The lock only covers starting the call. The background Init takes the same lock, so it
        /// waits for any Init already running, and the returned IAsyncResult can be used to wait
        /// for completion.
        /// </summary>
        public IAsyncResult AsyncInit(FinalCall finalCall)
        {
            lock (myLock)
            {
                AsyncFinderCaller caller = new AsyncFinderCaller(Init);
                AsyncCallback callback = new AsyncCallback(InitFinishedHandler);

                return caller.BeginInvoke(callback, finalCall);
            }
        }
    }
}
