/*
 * Manages the database connections used for client-data processing and supplies the settings,
 * version strings, resources and list reads that work around them. GetConnection keeps one open
 * SqlConnection per data path in the shared connectionList. It starts a transaction only when the
 * caller asks for one and the setup allows transactions. GetDatabaseInfo wraps a pending
 * transaction so that readers run inside it, and Commit later commits every pending transaction in
 * the list and may then call EndOB. The user-setting readers cache their result in nullable
 * fields, so the settings are read at most once per instance and fall back to defaults when every
 * read fails.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    /// <summary>
    /// Data Access Layer
    /// </summary>
    internal partial class DatabaseAccess : BuiltInDataProviderBase, System.IDisposable
    {
        #region Method

        #region Connection
        /// <summary>
        /// Gets a SQLConnection for the given <c>DnstCollection.DatabaseInfo</c> if it exists, your own connection for the <c>DnstCollection.DatabaseInfo</c> otherwise.
        /// </summary>
        /// <param name="dbInfo">database info</param>
        /// <param name="withTransaction">with transaction</param>
        /// <returns>connection including transaction for database access</returns>
        public DnstConnection GetConnection(DatabaseInfo dbInfo, bool withTransaction)
        {
            // The cache is keyed by Datapath, so every call for the same path within this instance
            // gets the same connection and the same transaction, whatever the user or other fields
            // in dbInfo.
            DnstConnection dnstCon = null;

            // if there isn't an entry for this db
            if (!this.connectionList.TryGetValue(dbInfo.Datapath, out dnstCon))
            {
                // This setup flag decides two things: whether the connection logs in with the
                // substituted database user, and whether the lock escalation command runs once the
                // connection is open.
                bool useDBLockEscalation = DiensteService.Setup.SetupXml.UseDBLockEscalation;

                // create a new DbInfo and avoid the get / set problem
                DatabaseInfo dbInfoReal = dbInfo.Clone() as DatabaseInfo;

                // The user is changed only on the clone, so the caller's DatabaseInfo keeps its
                // original user.
                if (useDBLockEscalation)
                {
                    dbInfoReal.DatabaseUser = "D_PCDB_ADMIN";
                }

                // create a real datapath
                string conStr = null;
                // Building the connection string can fail for the substituted user, so this step
                // is wrapped and can be retried with the caller's original user.
                try
                {
                    // The connection string comes from the internal data access info of the clone,
                    // so it carries the substituted user when the flag is on.
                    InternalDataAccessInfo idai =
                        DiensteService.DataAccessService.GetInternalDataAccessInfo(dbInfoReal);
                    conStr = new InternalInfoReader().GetConnectionstring(idai);
                }
                catch (System.Exception)
                {
                    // If login with the admin user fails retry with the original user

                    if (useDBLockEscalation)
                    {
                        // Deactivate account change for concerned mandant
                        useDBLockEscalation = false;

                        // The retry uses the caller's untouched dbInfo, so the login falls back to
                        // the original user. Because useDBLockEscalation was set to false, the
                        // lock escalation command further down is skipped for this connection.
                        InternalDataAccessInfo idai =
                            DiensteService.DataAccessService.GetInternalDataAccessInfo(dbInfo);
                        conStr = new InternalInfoReader().GetConnectionstring(idai);
                    }
                    else
                    {
                        // Without the user substitution there is nothing to fall back to, so the
                        // original exception propagates and nothing is added to the cache.
                        throw;
                    }
                }

                // This guard throws when neither attempt produced a usable connection string, so a
                // connection is never opened with an empty string.
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNullOrEmptyString(conStr, "conStr");

                // open a connection
                dnstCon = new DnstConnection();
                // If Open throws, the connection has not yet been added to connectionList, so the
                // next call for this path tries again from the start.
                dnstCon.Connection = new SqlConnection();
                dnstCon.Connection.ConnectionString = conStr;
                dnstCon.Connection.Open();

                // with transaction
                if (withTransaction && DiensteService.Setup.SetupXml.UseDBTransaction)
                {
                    // A transaction is started only when the caller asks for one and the setup
                    // allows transactions. Otherwise the connection is cached without one and
                    // IsPendingTransaction stays false.
                    dnstCon.Transaction = dnstCon.Connection.BeginTransaction("IRW-Dienste");
                    dnstCon.IsPendingTransaction = true;
                }

                // add to collection!
                this.connectionList.Add(dbInfoReal.Datapath, dnstCon);

                // The command runs only after the connection has been added to the list under
                // dbInfoReal.Datapath, and it is passed the same dbInfoReal.
                if (useDBLockEscalation)
                {
                    // Set Lockescalation for instance via trace
                    string cmdTrace = "DBCC TRACEON(1224);";
                    this.ExecuteNonQuery(dbInfoReal, cmdTrace, true);
                }
            }
            else
            {
                // Test if transaction settings were changed
                if (withTransaction && !dnstCon.IsPendingTransaction &&
                    DiensteService.Setup.SetupXml.UseDBTransaction)
                {
                    // Start a new transaction
                    dnstCon.Transaction = dnstCon.Connection.BeginTransaction("IRW-Dienste");
                    // An existing connection whose transaction was committed by Commit has
                    // IsPendingTransaction set to false, so a transactional request here starts a
                    // new transaction on the same open connection. A non-transactional request
                    // leaves the connection as it is.
                    dnstCon.IsPendingTransaction = true;
                }
            }
            // The returned connection stays owned by connectionList; callers use it but do not
            // remove it from the list.
            return dnstCon;
        }

        /// <summary>
        /// commit all pendings transactions
        /// </summary>
        /// <param name="action">
        /// the action
        /// </param>
        /// <param name="auftrag">
        /// the auftrag
        /// </param>
        /// <param name="commitMode">
        /// mode for commit
        /// </param>
        /// <returns>
        /// A set of errors
        /// </returns>
        public ServiceResultBestandsdienste Commit(DnstMetadataAction action, AuftragCollection auftrag, CommitMode commitMode)
        {
            // Passing null for the list of entries with errors leaves the commit and the EndOB
            // decision exactly as in the full overload.
            return this.Commit(action, auftrag, null, commitMode);
        }

        /// <summary>
        /// commit all pendings transactions
        /// </summary>
        /// <param name="action">the action</param>
        /// <param name="auftrag">the auftrag</param>
        /// <param name="obWithErrorCol">OBs with errors</param>
        /// <param name="commitMode">mode for commit</param>
        /// <returns>A set of errors</returns>
        public ServiceResultBestandsdienste Commit(
            DnstMetadataAction action, AuftragCollection auftrag, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection obWithErrorCol, CommitMode commitMode)
        {
            // Commit errors are collected in this result instead of being thrown, so one failing
            // transaction does not stop the others from being committed.
            ServiceResultBestandsdienste returnBestandsdienste = new ServiceResultBestandsdienste(
                this.ValidationManager);

            // commit all pendings transactions
            foreach (System.Collections.Generic.KeyValuePair<string, DnstConnection> dnstConCollection in this.connectionList)
            { 
                // Connections opened without a transaction, or already committed, are skipped. The
                // connections themselves stay open and stay in the list.
                if (dnstConCollection.Value.IsPendingTransaction)
                {
                    try
                    {
                        // Each data path has its own transaction, so the commit is not atomic
                        // across paths: earlier paths can stay committed while a later one fails.
                        dnstConCollection.Value.Transaction.Commit();
                    }
                    catch (System.Exception exp)
                    {
                        Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ErrorHelper.AddException(returnBestandsdienste, exp);
                    }
                    finally
                    {
                        // The flag is reset even when the commit fails, so the next transactional
                        // GetConnection on this path starts a new transaction instead of reusing
                        // the failed one.
                        dnstConCollection.Value.IsPendingTransaction = false;
                    }
                }
            }
            // EndOB runs after the commit loop and does not check whether a commit failed. With a
            // null action, only the transactions are committed.
            if (action != null)
            {
                // With the shadow-copy import setting on, only the UltimateCommit step ends the
                // entries. With that setting off, every commit mode ends them. Example: an
                // intermediate commit with the setting on skips EndOB.
                if (commitMode == CommitMode.UltimateCommit ||
                    !DiensteService.Setup.SetupXml.ImportMandantWithSchattenbestand)
                {
                    // EndOB on ultimate commit step
                    this.EndOB(action, auftrag, obWithErrorCol, commitMode);
                }
            }

            // An empty result means every pending transaction committed without an exception.
            return returnBestandsdienste;
        }

        /// <summary>
        /// Returns a DatabaseInfo that lets reads run inside the pending transaction of the cached
        /// connection for the same data path. Note that this call can open that connection as a
        /// side effect.
        /// </summary>
        private Torderel.Irw.Kernel.DatabaseInfo GetDatabaseInfo(Torderel.Irw.Kernel.DatabaseInfo dbInfo, bool withTransaction)
        {
            // A dbInfo that already carries TransactionInfo is returned unchanged, and
            // GetConnection is not called for it.
            if (dbInfo.TransactionInfo == null)
            {
                DatabaseAccess.DnstConnection conn = this.GetConnection(dbInfo, withTransaction);
                if ((conn != null) && conn.IsPendingTransaction)
                {
                    // The copy keeps only the Datapath and uses a fixed second argument. Its
                    // TransactionInfo wraps the cached transaction, so reads with it share the
                    // uncommitted changes made on that connection.
                    Torderel.Irw.Kernel.DatabaseInfo clone = new Torderel.Irw.Kernel.DatabaseInfo(
                        dbInfo.Datapath,
                        "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
                    clone.TransactionInfo = new DatabaseAccess.DataTransactionForEmbeddedReading(clone, conn.Transaction, -1);
                    return clone;
                }
            }
            // The original dbInfo is returned when the connection has no pending transaction. This
            // also covers withTransaction being false on a connection that never began a
            // transaction.
            return dbInfo;
        }
        #endregion

        /// <summary>
        /// Gets a version string form the <c>Torderel.Irw.SystemComponents.AppFrame.Interface.ISpecificEnvironmentService</c>.
        /// </summary>
        /// <param name="withBuildNumberForPC">A value indicating whether the build number should be appended in a special way.</param>
        /// <returns>A version string form the <c>Torderel.Irw.SystemComponents.AppFrame.Interface.ISpecificEnvironmentService</c>.</returns>
        private string GetProgrammVersion(bool withBuildNumberForPC)
        {
            // The result stays null when no environment service is set.
            string progVersion = null;

            // The service is cast to the specific and the extended interfaces, so an environment
            // service that does not implement them throws InvalidCastException here.
            if (this.EnvironmentService != null)
            {
                // evaluate the program version
                progVersion = ((Torderel.Irw.SystemComponents.AppFrame.Interface.ISpecificEnvironmentService)
                        this.EnvironmentService).GetProductVersionBasis();

                // Example: a base version "X" with build number 7 gives "X (7)".
                if (withBuildNumberForPC)
                {
                    progVersion = progVersion + " (" +
                        ((Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedEnvironmentService)
                            this.EnvironmentService).GetBuildNumber().ToString()
                        + ")";
                }
            }

            return progVersion;
        }

        /// <summary>
        /// Gets an information string for the current minor version from the
        /// <c>Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentService</c>.
        /// </summary>
        /// <param name="withBuildNumberForPC">A value indicating whether the build number should be appended in a special way.</param>
        /// <returns>
        /// An information string for the current minor version from the
        /// <c>Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentService</c>.
        /// </returns>
        internal string GetGeneralizedVersion(bool withBuildNumberForPC)
        {
            // This value is returned unchanged when no environment service is set, whatever
            // withBuildNumberForPC says.
            string genVersion = "0100D";    // note: Assign the lowest possible generalized version
            if (this.EnvironmentService != null)
            {
                // determine the current generalized version
                genVersion = this.EnvironmentService.GetGeneralizedVersionRz(null);

                if (withBuildNumberForPC)
                {
                    // Spaces become zeros before the build number is appended. Example: "1 2" with
                    // build 345 gives "102-345". Without the flag, the service string is returned
                    // as it is, spaces included.
                    genVersion = genVersion.Replace(' ', '0');                  // 0100D
                    genVersion = genVersion + "-" +
                        ((Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedEnvironmentService)
                            this.EnvironmentService).GetBuildNumber().ToString();
                }
            }
            return genVersion;
        }

        #region User Settings

        /// <summary>
        /// Gets the user's recycler settings.
        /// </summary>
        /// <returns>the user's recycler settings, default: complete bm</returns>
        internal DatabaseAccess.RecyclerMode UserSettingsCopy2Recycler()
        {
            // The field is nullable and is assigned before this method returns, so the settings
            // are read only on the first call per instance.
            if (this.userSettingsRecycler == null)
            {
                // The outer trace scope covers both read attempts and the default, and it is
                // closed with Done at the end.
                using (Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope scope =
                    new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(
                        Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.ReadUserSettings,
                        "Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen.OptionSettingPapierkorb",
                        "DNST-Dienste Recycler"))
                {
                    // read user settings
                    try
                    {
                        // If the service is not available, or it returns null, the exception is
                        // caught below and only traced, so the fallback read can still run.
                        Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings uSettings = (Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings)DiensteService.ProgrammEinstellungenService.GetUserSettings<Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings>("Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen.OptionSettingPapierkorb");
                        if (!uSettings.CheckPapierkorb)
                        {
                            // no recycler
                            this.userSettingsRecycler = DatabaseAccess.RecyclerMode.None;
                        }
                        else
                        {
                            // recycler with whole BM
                            this.userSettingsRecycler = DatabaseAccess.RecyclerMode.CompleteBM;
                            // A checked recycle bin defaults to CompleteBM. Only the radio button
                            // value 2 switches it to Selective, so any other value keeps
                            // CompleteBM.
                            if (uSettings.AuswahlPapierkorbRadioButton == 2)
                            {
                                // recycler only with selection
                                this.userSettingsRecycler = DatabaseAccess.RecyclerMode.Selective;
                            }
                        }

                        scope.ExtraTrace("UserSettings read");
                    }
                    catch (System.Exception e)
                    {
                        // AssertionFailedException (ConfigurationManager not present?)
                        scope.ExtraTrace(e.Message);
                    }

                    // The fallback read runs only when the first path left the field null, meaning
                    // the first read threw before it could assign a mode.
                    if (this.userSettingsRecycler == null)
                    {
                        // read user settings without usersetting service

                        // special treatment of settings for user-scope
                        //   special treatment necessary if no common setting is available that would lead to creation of these token providers in Irw.Anwendung.Shredder.Shredder.ConfigureWorkItem_DataProvider
                        //   effects shredder that uses DNST community and therefore not the usual IrwSystemBase
                        bool newContext = false;
                        Torderel.Framework.Utility.ITokenReplacer tokenReplacer = null;
                        bool newTokenProvider = false;
                        string tokenProviderKeyIrw = null; // for remove

                        try
                        {
                            // add settings context if not already present
                            Torderel.Framework.SettingsModel.ISettingsContext settingsContextUser = null;
                            // Looks for an existing settings context with the key "User", so that
                            // a context the host already set up is reused and not replaced.
                            foreach (Torderel.Framework.SettingsModel.ISettingsContext c in DiensteService.SettingsManager.SettingsContexts)
                            {
                                if (((Torderel.Framework.Collections.IKeyedObject)c).Key == "User")
                                {
                                    settingsContextUser = c as Torderel.Framework.SettingsModel.ISettingsContext;
                                    break;
                                }
                            }
                            // A temporary "User" context is created, pointing to a config file in
                            // the program path. newContext records this so that the finally block
                            // removes only what was added here.
                            if (settingsContextUser == null)
                            {
                                var parameters = new Dictionary<string, string>();
                                parameters.Add(
                                    "location",
                                    System.IO.Path.Combine(((Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedEnvironmentService)this.EnvironmentService).GetProgPath(), "SettingsPapierkorb.config"));
                                settingsContextUser = DiensteService.SettingsManager.AddNewSettingsContext(
                                    "User",
                                    "User",
                                    "User",
                                    null,
                                    parameters);

                                newContext = true;
                                scope.ExtraTrace("settingsContextUser added");
                            }


                            // add tokenProvider irwProvider if none present that replaces tokens in settings names
                            Torderel.Framework.Collections.ITypeCatalog typeCatalog = DiensteService.WorkItem.Services.Get<Torderel.Framework.Collections.ITypeCatalog>();
                            // The provider key is the registered type's string form. The same key
                            // is used for the lookup, for the add and for the later removal.
                            tokenProviderKeyIrw = typeCatalog.GetRegisteredType("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider").ToString();
                            tokenReplacer = DiensteService.WorkItem.Services.Get<Torderel.Framework.Utility.ITokenReplacer>();
                            // The token provider is added only when it is missing.
                            // newTokenProvider keeps a provider that was already present from
                            // being removed in the finally block.
                            if (!tokenReplacer.TokenProviders.ContainsKey(tokenProviderKeyIrw))
                            {
                                // tokenProvider Irwprovider not present, add it!
                                tokenReplacer.AddNewTokenProvider("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider", typeCatalog.GetRegisteredType("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider"));
                                newTokenProvider = true;
                                scope.ExtraTrace("tokenReplacer added");
                            }

                            // read
                            using (Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope dspScope =
                                new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(
                                Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.ReadSettingsDSP,
                                "Shredder: Papierkorb",
                                null))
                            {
                                try
                                {
                                    // The "as" cast yields null for a value of another type, and
                                    // the next line then throws. That exception is recorded on
                                    // dspScope and leaves the field null.
                                    Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings uSettingsPapierkorb =
                                        DiensteService.SettingsManager.ReadSettings("User",
                                            "Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen.OptionSettingPapierkorb",
                                            typeof(Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings))
                                            as Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenPapierkorbUserSettings;
                                    if (!uSettingsPapierkorb.CheckPapierkorb)
                                    {
                                        // no recycler
                                        this.userSettingsRecycler = DatabaseAccess.RecyclerMode.None;
                                    }
                                    else
                                    {
                                        // recycler with whole BM
                                        this.userSettingsRecycler = DatabaseAccess.RecyclerMode.CompleteBM;
                                        if (uSettingsPapierkorb.AuswahlPapierkorbRadioButton == 2)
                                        {
                                            // recycler only with selection
                                            this.userSettingsRecycler = DatabaseAccess.RecyclerMode.Selective;
                                        }
                                    }

                                    scope.ExtraTrace("UserSettings read - DSP");
                                    dspScope.Done();
                                }
                                catch (System.Exception e)
                                {
                                    dspScope.Error(e);
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            scope.ExtraTrace(e.Message);
                        }
                        finally
                        {
                            // remove previously added ones completely
                            try
                            {
                                // Cleanup runs whether or not the read succeeded, so the settings
                                // manager and the token replacer are restored to the state they
                                // had before this method.
                                if (newContext)
                                {
                                    // settingsContextUser ...
                                    DiensteService.SettingsManager.RemoveSettingsContext("User");
                                }
                                // ContainsKey is checked again before removing, and any exception
                                // during cleanup is only traced, so cleanup never hides the mode
                                // that was already read.
                                if (newTokenProvider && tokenReplacer.TokenProviders.ContainsKey(tokenProviderKeyIrw))
                                {
                                    // IrwTokenProvider
                                    tokenReplacer.RemoveTokenProvider(tokenProviderKeyIrw);
                                }
                            }
                            catch (System.Exception e)
                            {
                                // NotFoundException (Bei der Suche nach <x> konnte nichts gefunden werden)
                                scope.ExtraTrace(e.Message);
                            }
                        }
                    }

                    // When both reads fail, the mode defaults to CompleteBM, so the field is never
                    // null after the first call.
                    if (this.userSettingsRecycler == null)
                    {
                        this.userSettingsRecycler = DatabaseAccess.RecyclerMode.CompleteBM;
                        scope.ExtraTrace("Default Recycler");
                    }

                    scope.Done();
                }
            }

            // The fallback value here matches the default set above.
            return this.userSettingsRecycler ?? DatabaseAccess.RecyclerMode.CompleteBM;
        }

        /// <summary>
        /// Determines whether to include all clientdata and the related standard data
        /// </summary>
        internal void UserSettingsSicherungsumfang()
        {
            // Both fields are read together. If either one is still null, the settings are read
            // again and both fields are overwritten.
            if ((this.userSettingsSicherungsumfangKanzlei == null) ||
                (this.userSettingsSicherungsumfangStandard == null))
            {
                using (Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope scope =
                    new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(
                        Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.ReadUserSettings,
                        "Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen.OptionSettingSicherungsumfang",
                        "DNST-Dienste Sicherungsumfang Leerung"))
                {
                    // read user settings
                    try
                    {
                        // A null or missing settings object throws inside this try, and the
                        // exception is only traced. The two fields then stay null, so the fallback
                        // read runs.
                        Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings uSettings = (Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings)DiensteService.ProgrammEinstellungenService.GetUserSettings<Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings>("Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen.OptionSettingSicherungsumfang");
                        this.userSettingsSicherungsumfangKanzlei = uSettings.BAlleKanzleidaten;
                        this.userSettingsSicherungsumfangStandard = uSettings.BZugehoerigeStandarddaten;

                        scope.ExtraTrace("UserSettings read");
                    }
                    catch (System.Exception e)
                    {
                        // AssertionFailedException (ConfigurationManager not present?)
                        scope.ExtraTrace(e.Message);
                    }

                    // This fallback repeats the recycle bin procedure: it adds the "User" context
                    // and the token provider only if they are missing, reads the settings, and
                    // then removes only what it added.
                    if ((this.userSettingsSicherungsumfangKanzlei == null) ||
                        (this.userSettingsSicherungsumfangStandard == null))
                    {
                        // special treatment of settings for user-scope
                        //   special treatment necessary if no common setting is available that would lead to creation of these token providers in Irw.Anwendung.Shredder.Shredder.ConfigureWorkItem_DataProvider
                        //   effects shredder that uses DNST community and therefore not the usual IrwSystemBase
                        bool newContext = false;
                        Torderel.Framework.Utility.ITokenReplacer tokenReplacer = null;
                        bool newTokenProvider = false;
                        string tokenProviderKeyIrw = null; // for remove

                        try
                        {
                            // add settings context if not already present
                            Torderel.Framework.SettingsModel.ISettingsContext settingsContextUser = null;
                            foreach (Torderel.Framework.SettingsModel.ISettingsContext c in DiensteService.SettingsManager.SettingsContexts)
                            {
                                if (((Torderel.Framework.Collections.IKeyedObject)c).Key == "User")
                                {
                                    settingsContextUser = c as Torderel.Framework.SettingsModel.ISettingsContext;
                                    break;
                                }
                            }
                            if (settingsContextUser == null)
                            {
                                var parameters = new Dictionary<string, string>();
                                // The temporary context uses the same config file name as the
                                // recycle bin read.
                                parameters.Add(
                                    "location",
                                    System.IO.Path.Combine(((Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedEnvironmentService)this.EnvironmentService).GetProgPath(), "SettingsPapierkorb.config"));
                                settingsContextUser = DiensteService.SettingsManager.AddNewSettingsContext(
                                    "User",
                                    "User",
                                    "User",
                                    null,
                                    parameters);

                                newContext = true;
                                scope.ExtraTrace("settingsContextUser added");
                            }


                            // add tokenProvider irwProvider if none present that replaces tokens in settings names
                            Torderel.Framework.Collections.ITypeCatalog typeCatalog = DiensteService.WorkItem.Services.Get<Torderel.Framework.Collections.ITypeCatalog>();
                            tokenProviderKeyIrw = typeCatalog.GetRegisteredType("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider").ToString();
                            tokenReplacer = DiensteService.WorkItem.Services.Get<Torderel.Framework.Utility.ITokenReplacer>();
                            if (!tokenReplacer.TokenProviders.ContainsKey(tokenProviderKeyIrw))
                            {
                                // tokenProvider Irwprovider not present, add it!
                                tokenReplacer.AddNewTokenProvider("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider", typeCatalog.GetRegisteredType("Torderel.Irw.SystemComponents.AppFrame.IrwTokenProvider"));
                                newTokenProvider = true;
                                scope.ExtraTrace("tokenReplacer added");
                            }

                            // read
                            using (Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope dspScope =
                                new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(
                                Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.TracingOpcodes.ReadSettingsDSP,
                                "Shredder: Sicherungsumfang",
                                null))
                            {
                                try
                                {
                                    Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings uSettingsSicherungsumfang =
                                        DiensteService.SettingsManager.ReadSettings("User",
                                            "Torderel.Irw.BusinessComponents.Common.ProgrammEinstellungen.OptionSettingSicherungsumfang",
                                            typeof(Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings)) as
                                            Torderel.Irw.SystemComponents.Common.DataAccessIndependent.Interface.OptionenSicherungsumfangUserSettings;
                                    // The "as" cast can yield null, and the next access then
                                    // throws. The exception is recorded on dspScope, and the
                                    // fields are left for the defaults below.
                                    this.userSettingsSicherungsumfangKanzlei = uSettingsSicherungsumfang.BAlleKanzleidaten;
                                    this.userSettingsSicherungsumfangStandard = uSettingsSicherungsumfang.BZugehoerigeStandarddaten;

                                    scope.ExtraTrace("UserSettings read - DSP");
                                    dspScope.Done();
                                }
                                catch (System.Exception e)
                                {
                                    dspScope.Error(e);
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            scope.ExtraTrace(e.Message);
                        }
                        finally
                        {
                            // remove previously added ones completely
                            try
                            {
                                if (newContext)
                                {
                                    // settingsContextUser ...
                                    DiensteService.SettingsManager.RemoveSettingsContext("User");
                                }
                                if (newTokenProvider && tokenReplacer.TokenProviders.ContainsKey(tokenProviderKeyIrw))
                                {
                                    // IrwTokenProvider
                                    tokenReplacer.RemoveTokenProvider(tokenProviderKeyIrw);
                                }
                            }
                            catch (System.Exception e)
                            {
                                // NotFoundException (Bei der Suche nach <x> konnte nichts gefunden werden)
                                scope.ExtraTrace(e.Message);
                            }
                        }
                    }

                    // Each field falls back to true on its own. Example: if the fallback read
                    // throws, both fields become true, and the data is included in full.
                    if (this.userSettingsSicherungsumfangKanzlei == null)
                    {
                        this.userSettingsSicherungsumfangKanzlei = true;
                        scope.ExtraTrace("Default SicherungsumfangKanzlei");
                    }
                    if (this.userSettingsSicherungsumfangStandard == null)
                    {
                        this.userSettingsSicherungsumfangStandard = true;
                        scope.ExtraTrace("Default SicherungsumfangStandard");
                    }

                    scope.Done();
                }
            }
        }

        /// <summary>
        /// Determines whether to include all clientdata
        /// </summary>
        /// <returns>true, if all clientdata should be included; if no clientdata should be included false</returns>
        internal bool UserSettingsSicherungsumfangKanzlei()
        {
            // Makes sure both cached fields are filled before the cached value is returned.
            this.UserSettingsSicherungsumfang();

            return this.userSettingsSicherungsumfangKanzlei ?? true;
        }

        /// <summary>
        /// Determines whether to include the related standard data
        /// </summary>
        /// <returns>true, if the related standard data should be included; if no related standard data should be included false</returns>
        internal bool UserSettingsSicherungsumfangStandard()
        {
            this.UserSettingsSicherungsumfang();

            return this.userSettingsSicherungsumfangStandard ?? true;
        }
        #endregion

        /// <summary>
        /// Gets a resource string from the mandatory ResourceDataManager.
        /// </summary>
        /// <param name="key">A resource string's key.</param>
        /// <returns>A resource string from the mandatory ResourceDataManager.</returns>
        internal string GetResourceString(string key)
        {
            // The key gets the suffix "_Text". Example: "Foo" looks up "Foo_Text" in the
            // Bestandsmanager resource set of the instance's ResourceDataManager.
            return this.ResourceDataManager.Get<string>(
                key + "_Text",
                "Irw.ApplicationComponents.Common.Bestandsmanager");
        }

        /// <summary>
        /// Get resource string
        /// </summary>
        /// <param name="key">used key</param>
        /// <returns> returns local resource string</returns>
        internal static string GetResourceStringStatic(string key)
        {
            // The static variant uses the default resource data manager, so it needs no instance.
            // It uses the same resource set name and the same "_Text" suffix.
            Torderel.Framework.ResourceDataModel.
                IResourceDataHandler resourceDataHandlerLocal =
                Torderel.Framework.Dataelements.DataelementValueTypeConverter.DefaultResourceDataManager.
                GetResourceDataHandler("Irw.ApplicationComponents.Common.Bestandsmanager");

            if (resourceDataHandlerLocal != null)
            {
                return resourceDataHandlerLocal.Get<string>(
                    key + "_Text");
            }
            else
            {
                // A missing resource handler gives an empty string rather than an exception.
                return string.Empty;
            }
        }

        #region Kontext
        /// <summary>
        /// Set BerechtigtenPruefen settings to deactivate
        /// </summary>
        /// <param name="param">read params</param>
        /// <returns>original params</returns>
        internal static ContextServiceBmjReadParams DeactivateNuko(ContextServiceBmjReadParams param)
        {
            // The entry is added only when it is not already there, so repeated calls leave a
            // single entry. The list is changed in place, and the same instance is returned.
            string bmChecking = (-51216).ToString();
            if (!param.AdditionalInfo.Contains(bmChecking))
            {
                param.AdditionalInfo.Add(bmChecking);
            }

            return param;
        }

        /// <summary>
        /// Read for <c>BmList</c>
        /// </summary>
        /// <param name="dbInfo">database info</param>
        /// <param name="param">read params</param>
        /// <returns>a IVerwaltBMList</returns>
        public IVerwaltBMList ReadBmList(
            Torderel.Irw.Kernel.DatabaseInfo dbInfo, ContextServiceBmjReadParams param)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            // A null param is rejected by the guard, but dbInfo is passed through unchecked. The
            // list is taken from the Value of the service result.
            IVerwaltBMList result = DiensteService.ContextService.ReadBmList(dbInfo, param).Value;

            return result;
        }

        /// <summary>
        /// Read for <c>BmjList</c>
        /// </summary>
        /// <param name="dbInfo">database info</param>
        /// <param name="param">read params</param>
        /// <returns>an IVerwaltIList</returns>
        public IVerwaltIList ReadBmjList(Torderel.Irw.Kernel.DatabaseInfo dbInfo, ContextServiceBmjReadParams param)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            // This changes the caller's param object, so the added entry stays in its
            // AdditionalInfo after this read.
            DeactivateNuko(param);

            // use new service context, no service result
            IVerwaltIList result = DiensteService.ContextService.ReadBmjList(dbInfo, param);

            return result;
        }

        /// <summary>
        /// Read for <c>ReadVerwaltSKIListResult</c>
        /// </summary>
        /// <param name="dbInfo">database info</param>
        /// <param name="param">read params</param>
        /// <returns>an IVerwaltSKIViewList</returns>
        public IVerwaltSKIViewList ReadVerwaltSKIList(
            Torderel.Irw.Kernel.DatabaseInfo dbInfo, ContextServiceSKIReadParams param)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            // Like ReadBmList, this unwraps the Value of the service result and does not pass the
            // wrapper on.
            IVerwaltSKIViewList result = DiensteService.ContextService.ReadVerwaltSKIList(dbInfo, param).Value;

            return result;
        }
        #endregion
        #endregion
    }
}
