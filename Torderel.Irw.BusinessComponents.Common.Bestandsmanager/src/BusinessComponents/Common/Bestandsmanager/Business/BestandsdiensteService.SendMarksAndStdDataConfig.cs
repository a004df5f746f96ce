/*
 * Marks client records (Ordnungsbegriffe, OBs) for the next send to the data centre, reads back
 * the OBs that are still due, records a client active/inactive switch, and finds where standard
 * data archives are imported from. SaveOB4NextSend2Rz expands each incoming OB into fixed send
 * OBs, groups them and saves each group through a DatabaseAccess that is created for the call and
 * disposed at its end. InitStdDataConfig loads the standard data description into the shared
 * Setup.SetupXml.Standarddaten settings. GetCurrentImportPath and IsUpdateStdDataNecessary call it
 * first and then read those settings, so they rely on it having run. Each public method wraps its
 * outcome in a ServiceResultBestandsdienste built on ValidationManager.
 */
#region using

using System;
using System.Collections.Generic;
using System.IO;
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Component = Torderel.Irw.SystemComponents.Common.Interface.EnvironmentConstants.Component;

#endregion

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        #region Methods
        // This method only saves a Ordnungsbegriff for a next client send to the rehost server.
        public ServiceResultBestandsdienste SaveOB4NextSend2Rz(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            // Both arguments must be non-null. An empty obCol is allowed: nothing is saved and the
            // trace count is 0.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(obCol, "obCol");

            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            // Done is reached only after every group has been saved, so the trace marks completion
            // only for a run that got through.
            using (var tscope = new TraceScope(TracingOpcodes.RZSaveOBForSend, dbInfo.Datapath))
            {
                using (DatabaseAccess databaseAccess = new DatabaseAccess(this))
                {
                    // Send OBs are built in a separate collection; the caller's obCol is only
                    // read.
                    OrdnungsbegriffCollection obColValidated = new OrdnungsbegriffCollection();
                    // Create ordnungbegriff collection with all necessary client send OBs
                    foreach (Ordnungsbegriff ob in obCol)
                    {
                        tscope.ExtraTrace(ob.ToString());
                        // Each source OB is mapped by its kind to one or more send OBs with a
                        // fixed code and object name. An OB that matches none of the four kinds
                        // adds nothing.
                        if (ob.IsFinanzbuchfuehrung())
                        {
                            obColValidated.AddConditional(
                                new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, 340) { ObjektName = "FIBU000" });
                        }
                        else if (ob.IsAnlagenbuchfuehrung())
                        {
                            // Asset and cost accounting OBs are built with a null Wj, so their
                            // send entry is per client (Bnr, Mnr) rather than per financial year.
                            obColValidated.AddConditional(
                                new Ordnungsbegriff(ob.Bnr, ob.Mnr, null, 360)
                                {
                                    ObjektName = "ANL_000"
                                });
                        }
                        else if (ob.IsKostenrechnung())
                        {
                            obColValidated.AddConditional(
                                new Ordnungsbegriff(ob.Bnr, ob.Mnr, null, 380) { ObjektName = "KOST000" });
                        }
                        else if (ob.IsMandantenstammdaten())
                        {
                            // With Wj 0 a single client master entry is queued. Any other Wj
                            // queues four year-bound entries. Example: a master data OB with Wj 2
                            // yields four OBs with Wj 2 and codes 330, 331, 332 and 325.
                            if (ob.Wj == 0) // Mandant has no general financial year
                                obColValidated.AddConditional(
                                    new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, 320) { ObjektName = "SMG_000" });
                            else
                            {
                                obColValidated.AddConditional(
                                    new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, 330) { ObjektName = "SMGJ000" });
                                obColValidated.AddConditional(
                                    new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, 331) { ObjektName = "SMDT000" });
                                obColValidated.AddConditional(
                                    new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, 332) { ObjektName = "SMBJ000" });
                                obColValidated.AddConditional(
                                    new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, 325) { ObjektName = "SGPJ000" });
                            }
                        }
                    }
                    // Records how many send OBs remain after mapping.
                    tscope.SetIntVal0(obColValidated.Count);
                    tscope.ExtraTrace("OB-Validated");
                    // Save OB with respective services
                    foreach (var obColQuery in obColValidated.GroupedOBList())
                    {
                        // GroupedOBList splits the send OBs into groups that are saved together.
                        // The first OB of a group stands for the whole group when the client id is
                        // resolved and the save is called.
                        var firstOb = obColQuery[0];
                        if (firstOb.MdtId == 0)
                        {
                            // A client id of 0 is looked up from Bnr and Mnr and written back onto
                            // the first OB before the save uses it.
                            firstOb.MdtId = databaseAccess.GetMdtId(dbInfo, firstOb.Bnr, firstOb.Mnr);
                        }
                        result.Add(databaseAccess.SaveOrdnungsbegriffeForSend(dbInfo, firstOb, obColQuery));
                    }
                }
                // done
                tscope.Done();
            }
            // No data is returned; the result carries the error of every send mark that could not
            // be saved.
            return result;
        }

        // This method reads all Ordnungsbegriffe for which a send is necessary as result of an OB save action.
        public ServiceResultBestandsdienste<OrdnungsbegriffCollection> ReadBdfvInfo(DatabaseInfo dbInfo, string bdfvInfoKey)
        {
            // bdfvInfoKey must be non-empty because it selects which client timestamps are read.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNullOrEmptyString(bdfvInfoKey, "bdfvInfoKey");

            // Stays null when the timestamp service returns no list, so in that case callers get
            // null rather than an empty collection.
            OrdnungsbegriffCollection obCol = null;
            var result = TimestampService.ReadClientTimestamps(dbInfo, bdfvInfoKey: bdfvInfoKey);
            ITimestampVerwaltList timestampVerwaltList = result.Value;
            if (timestampVerwaltList != null)
            {
                obCol = new OrdnungsbegriffCollection();
                foreach (ITimestampVerwalt timestampVerwalt in timestampVerwaltList)
                {
                    // Timestamp entries with an empty value are skipped. Every other value is
                    // added to the collection as a string.
                    if (!string.IsNullOrEmpty(timestampVerwalt.TimestampValue))
                    {
                        obCol.Add(timestampVerwalt.TimestampValue);
                    }
                }
            }
            return new ServiceResultBestandsdienste<OrdnungsbegriffCollection>(ValidationManager, obCol);
        }

        /// <summary>
        /// Writes an active/inactive switch for one client through a stored procedure. Only
        /// positive bnr and mnr together with aktion 320 or 321 reach the database. Any other input
        /// returns an empty result without a call; for example, mnr 0 writes nothing.
        /// </summary>
        public ServiceResultBestandsdienste ChangeMandantAktivInaktivStatus(DatabaseInfo dbInfo, int bnr, int mnr, int aktion)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            ServiceResultBestandsdienste returnResult = new ServiceResultBestandsdienste(ValidationManager);
            if (bnr > 0 && mnr > 0 &&
                (aktion == DeConst10144Bestprottyp.Mandat_Im_Rz_Deaktivieren ||
                 aktion == DeConst10144Bestprottyp.Mandat_Im_Rz_Aktivieren))
            {
                using (DatabaseAccess databaseAccess = new DatabaseAccess(this))
                {
                    // The stored procedure receives bnr, mnr and aktion as named parameters. Its
                    // result is added to the returned result.
                    var result = databaseAccess.ExecuteStoredProcedure3(dbInfo,
                                                                        "torderel.p_p_IRW_Bestandsdienste_Write_RzInaktivProtokoll",
                                                                        "MdtId",
                                                                        null,
                                                                        "bnr", bnr, "mnr", mnr,
                                                                        "Aktion", aktion);
                    returnResult.Add(result);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Loads the standard data description into Setup.SetupXml.Standarddaten. It does nothing
        /// when DataAccessService is null or the settings are already marked as initialized.
        /// </summary>
        private void InitStdDataConfig()
        {
            // The trace scope is closed with Done whether or not any config file was read.
            using (var tscope = new TraceScope(TracingOpcodes.StandarddatenConfig))
            {
                if (DataAccessService != null && !Setup.SetupXml.Standarddaten.IsInitialized)
                {
                    // Two folders are checked in this order: the program base path, then the
                    // config path of the standard data component. A folder without a
                    // Standarddaten.config is skipped.
                    var paths = new[]
                                    {
                                        EnvironmentService.GetProgPathBasis(),
                                        EnvironmentService.GetConfigPath(EnvironmentService.GetComponentId(Component.SStandarddaten))
                                    };
                    foreach (string path in paths)
                    {
                        string configPath = Path.Combine(path, "Standarddaten.config");
                        if (File.Exists(configPath))
                        {
                            tscope.ExtraTrace(configPath);
                            var bestanmangerStdData =
                                new BestandsmanagerStdDataXml();
                            var serializer =
                                new System.Xml.Serialization.XmlSerializer(
                                    bestanmangerStdData.GetType());
                            using (var reader = new StreamReader(configPath))
                            {
                                using (var xmlReader = System.Xml.XmlReader.Create(reader))
                                {
                                    // The whole file is deserialized into a
                                    // BestandsmanagerStdDataXml before its fields are compared
                                    // with the stored settings.
                                    bestanmangerStdData =
                                        serializer.Deserialize(xmlReader)
                                        as BestandsmanagerStdDataXml;
                                }
                            }
                            // A file without a minimum version is ignored entirely.
                            if (!String.IsNullOrEmpty(
                                    bestanmangerStdData.StandardDatenMinVersion))
                            {
                                // Immer die neueste Standarddatenbeschreibung verwenden
                                if (String.IsNullOrEmpty(
                                        Setup.SetupXml.Standarddaten.StandardDatenMinVersion) ||
                                    (String.Compare(bestanmangerStdData.
                                                        StandardDatenMinVersion,
                                                    Setup.SetupXml.Standarddaten.
                                                        StandardDatenMinVersion,
                                                    StringComparison.
                                                        InvariantCultureIgnoreCase) > 0))
                                {
                                    // Reached when no version is stored yet or the file's version
                                    // sorts higher. Versions are compared as case-insensitive
                                    // strings, not numbers: with "2.9" stored, a file with "2.10"
                                    // does not replace it, because '1' sorts before '9'.
                                    tscope.ExtraTrace("READ: " + bestanmangerStdData.StandardDatenMinVersion);
                                    Setup.SetupXml.Standarddaten.StandardDatenMinVersion =
                                        bestanmangerStdData.StandardDatenMinVersion;
                                    Setup.SetupXml.Standarddaten.TeilArchivName =
                                        bestanmangerStdData.TeilArchivName;
                                    Setup.SetupXml.Standarddaten.TeilArchivVersion =
                                        bestanmangerStdData.TeilArchivVersion;
                                    // The partial archive values and the previous full version are
                                    // always taken from the winning file, even when they are
                                    // empty.
                                    Setup.SetupXml.Standarddaten
                                          .PreviousVollstaendigMinVersion =
                                        bestanmangerStdData.
                                            PreviousVollstaendigMinVersion;

                                    // The full archive name and version are overwritten only when
                                    // the winning file names an archive. Otherwise the values from
                                    // an earlier file are kept.
                                    if (!String.IsNullOrEmpty(
                                            bestanmangerStdData.VollstaendigArchivName))
                                    {
                                        Setup.SetupXml.Standarddaten.VollstaendigArchivName =
                                            bestanmangerStdData.VollstaendigArchivName;
                                        Setup.SetupXml.Standarddaten.VollstaendigArchivVersion =
                                            bestanmangerStdData.VollstaendigArchivVersion;
                                    }
                                }
                            }
                        }
                    }
                    // Set initial state
                    if (!String.IsNullOrEmpty(Setup.SetupXml.Standarddaten.VollstaendigArchivName))
                    {
                        // Initialization counts as done only once a full archive name is known.
                        // Without one, the config files are read again on every call.
                        Setup.SetupXml.Standarddaten.IsInitialized = true;
                    }
                }
                tscope.Done();
            }
        }

        /// <summary>
        /// Returns the import folder as Key and the archive file name or pattern as Value, with no
        /// alternative path or file.
        /// </summary>
        public ServiceResultBestandsdienste<KeyValuePair<string, string>> GetCurrentImportPath(Component comp)
        {
            return GetCurrentImportPath(comp, null, null);
        }

        /// <summary>
        /// For components other than the two standard data ones, the path stays null and the
        /// archive is just alternativeImportFile.
        /// </summary>
        internal ServiceResultBestandsdienste<KeyValuePair<string, string>> GetCurrentImportPath(Component comp,
            string alternativeImportPath, string alternativeImportFile)
        {
            string path = null;
            string archiv = alternativeImportFile;

            if (comp == Component.SStandarddaten ||
                comp == Component.RechnungswesenStandarddaten)
            {
                // Configure standarddaten first
                InitStdDataConfig();
                // An alternative path replaces every derived path, including the
                // derivative-specific ones below, and leaves alternativeImportFile as the archive.
                if (!String.IsNullOrEmpty(alternativeImportPath))
                {
                    path = alternativeImportPath;
                }
                else
                {
                    // Initial values are set to 'prefered' EnvironmentService comp path!
                    path = EnvironmentService.GetConfigPath(EnvironmentService.GetComponentId(comp));

                    // because of Release 1.8 REWE Standarddaten are stored on Component SStandarddaten,
                    // separated by Kanzlei oder Unternehmen!
                    if (comp == Component.RechnungswesenStandarddaten)
                    {
                        // When no alternative path is given, accounting standard data always use
                        // this archive pattern, replacing any alternativeImportFile.
                        archiv = "EI-Rechnungswesen-Daten pro*.*";
                        // Overwrite path for mittelstandspaket kanzlei software,
                        // because standarddata is saved with environment service implementation for SStandarddaten!
                        if (EnvironmentService.IsMittelstandspaket())
                        {
                            // In this package the installed derivative selects a config key: 23 or
                            // 10, 21 and 30 each have their own. The component path is kept when
                            // that key yields an empty path or the derivative is another one.
                            if (EnvironmentService.GetInstalledDerivat() == 23 ||
                                EnvironmentService.GetInstalledDerivat() == 10)
                            {
                                // Use the special standarddata registry path
                                string path2 =
                                    EnvironmentService.GetConfigPath("R0008026");
                                if (!String.IsNullOrEmpty(path2))
                                {
                                    path = path2;
                                }
                            }
                            else if (EnvironmentService.GetInstalledDerivat() == 21)
                            {
                                // Use the special standarddata registry path
                                string path3 =
                                    EnvironmentService.GetConfigPath("R0008027");
                                if (!String.IsNullOrEmpty(path3))
                                {
                                    path = path3;
                                }
                            }
                            else if (EnvironmentService.GetInstalledDerivat() == 30)
                            {
                                // Use the special standarddata registry path
                                string path4 =
                                    EnvironmentService.GetConfigPath("R0008028");
                                if (!String.IsNullOrEmpty(path4))
                                {
                                    path = path4;
                                }
                            }
                        }
                        else if ((EnvironmentService.GetInstalledDerivat() == 22) ||
                                 (EnvironmentService.GetInstalledDerivat() == 30))
                        {
                            // Outside that package, derivatives 22 and 30 use a subfolder of the
                            // component path. For example, a component path Std becomes Std\RW
                            // pro.
                            path = Path.Combine(path, "RW pro");
                        }
                        else if (EnvironmentService.GetInstalledDerivat() == 21)
                        {
                            path = Path.Combine(path, "RWC pro");
                        }
                    }
                }


                // Only for SStandarddaten with no archive given: the first file found under the
                // path becomes the archive name. The search is narrowed by the configured full
                // archive name when one is set. If no file is found, archiv stays null.
                if (comp == Component.SStandarddaten && String.IsNullOrEmpty(archiv))
                {
                    string completePath = path;
                    if (!String.IsNullOrEmpty(
                            Setup.SetupXml.Standarddaten.VollstaendigArchivName))
                    {
                        completePath = Path.Combine(path,
                                                    Setup.SetupXml.Standarddaten.
                                                        VollstaendigArchivName);
                    }
                    List<string> complete = DatabaseAccess.GetFiles(completePath, false);
                    if (complete.Count > 0)
                    {
                        // Only the file name is returned, because the folder is already in path.
                        archiv = Path.GetFileName(complete[0]);
                    }
                }
            }
            // comp und archiv müssen im die nachfolgende Funktion
            return
                new ServiceResultBestandsdienste<KeyValuePair<string, string>>(ValidationManager,
                                                                               new KeyValuePair
                                                                                   <string, string>
                                                                                   (path,
                                                                                    archiv));
        }

        /// <summary>
        /// Checks against the configured minimum version.
        /// </summary>
        public ServiceResultBestandsdienste<bool> IsUpdateStdDataNecessary(DatabaseInfo dbInfo)
        {
            return IsUpdateStdDataNecessary(dbInfo, null);
        }

        internal ServiceResultBestandsdienste<bool> IsUpdateStdDataNecessary(DatabaseInfo dbInfo,
            string standardDatenMinVersion)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            var returnResult = false;
            using (var tscope = new TraceScope(TracingOpcodes.CheckStdDatenCall, dbInfo.Datapath))
            {
                // Without a DataAccessService, or without a configured minimum version, the result
                // stays false and no database call is made.
                if (DataAccessService != null)
                {
                    InitStdDataConfig();
                    if (!String.IsNullOrEmpty(Setup.SetupXml.Standarddaten.StandardDatenMinVersion))
                    {
                        // DataPath changed!
                        if (string.IsNullOrEmpty(lastSuccessfullyCheckedDatapath) ||
                            !lastSuccessfullyCheckedDatapath.Equals(dbInfo.Datapath, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // This point is reached only when lastSuccessfullyCheckedDatapath is
                            // empty or names a different data path (compared ignoring case); for
                            // the same path the result stays false. A version supplied by the
                            // caller takes precedence over the configured one.
                            if (String.IsNullOrEmpty(standardDatenMinVersion))
                            {
                                standardDatenMinVersion =
                                    Setup.SetupXml.Standarddaten.StandardDatenMinVersion;
                            }
                            using (var tscope2 = new TraceScope(TracingOpcodes.CheckStdDatenSTP, standardDatenMinVersion))
                            {
                                // When a standarddata update occurred because of the group administrator created the client then check_result equals 2 (but error code 0).
                                // But this situation should not be regarded as an standarddata update is occured.
                                // This situation occurs even through the user group administrator did a client create only (and not really a standarddata update)!!!
                                int check_result = DataAccessService.ExecuteStoredProcedure(dbInfo,
                                    "TORDEREL.p_p_IRW_Bestandsdienste_CheckStdDaten", 
                                    "Aktualisierung", standardDatenMinVersion);
                                // The inner trace records both the version passed in and the
                                // procedure's result.
                                tscope2.SetIntVal0(check_result);
                                tscope2.Done();

                                // Any non-zero value from the stored procedure counts as an update
                                // being needed.
                                returnResult = (check_result != 0);
                            }
                        }
                    }
                }
                tscope.Done();
            }
            return new ServiceResultBestandsdienste<bool>(ValidationManager, returnResult);
        }

        /// <summary>
        /// Forwards to the three-argument UpdateStdData with null as the middle argument.
        /// </summary>
        public ServiceResultBestandsdienste UpdateStdData(DatabaseInfo dbInfo,
                                                          bool callUnconditional)
        {
            return UpdateStdData(dbInfo, null, callUnconditional);
        }
        #endregion
    }
}
