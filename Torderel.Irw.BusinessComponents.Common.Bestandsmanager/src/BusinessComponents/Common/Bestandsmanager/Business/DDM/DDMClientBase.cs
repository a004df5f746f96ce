/*
 * Reads backup archives through a COM server, turns the data records they hold into
 * Ordnungsbegriff objects, and marks chosen records and their files so a new archive can be packed
 * from them. GetOrdnungsbegriffe reads each matching archive at directory level and walks its
 * category tree: archive root, application, data set, then record categories. It either collects
 * the records into a collection or passes them to PrepareKategorie. PrepareAuftrag and
 * PrepareZugeordnet reread an archive with its data level and set select flags bottom-up through
 * the same tree. PrepareKategorie decides per file through Ordnungsbegriff.ReadFromDeltaMappe and
 * moves each selected file's target path under a shared temporary folder held in bdParams.TmpPath.
 */
using System;
using System.Collections.Generic;
using TORDEREL.Interop.DMTServer;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    // Klasse mit komponenten-/applikationsbedingten Methodenteilen der DDMClient... Klassen (A101)
    internal class DDMClientBase
    {
        /// <summary>
        /// Builds the client application string given to the archive server: the component id with
        /// ".10" appended, or "???" when no environment service is passed.
        /// </summary>
        protected static string GetClientAnwendung(IEnvironmentService environmentService)
        {
            string clientAnw = "???";
            if (environmentService != null)
            {
                // The service must also implement ISpecificEnvironmentService; if it does not, the
                // cast throws InvalidCastException.
                clientAnw = ((ISpecificEnvironmentService)environmentService).GetComponentIdData() + ".10";
            }
            return clientAnw;
        }

        /// <summary>
        /// Creates the COM archive server and sets its client application before the server is
        /// used, since every later read goes through this instance.
        /// </summary>
        protected static DMTAPPServer CreateDDMServer(string clientAnw)
        {
            DMTAPPServer ddmServer = new DMTAPPServerClass();
            ddmServer.ClientAnwendung = clientAnw;
            return ddmServer;
        }

        protected static bool CheckApplication(DMTAPPKategorie kat, Predicate<string> checkApp)
        {
            string foundApp;
            return CheckApplication(kat, checkApp, out foundApp);
        }

        /// <summary>
        /// Runs the predicate on the category's internal name; a null category or predicate gives
        /// false, and foundApp stays null unless the predicate matches.
        /// </summary>
        protected static bool CheckApplication(DMTAPPKategorie kat, Predicate<string> checkApp, out string foundApp)
        {
            bool match = false;
            foundApp = null;
            if (kat != null && checkApp != null)
            {
                string app = kat.InternalName;
                match = checkApp(app);
                if (match)
                {
                    foundApp = app;
                }
            }
            return match;
        }

        /// <summary>
        /// Decides whether a data version string can be restored; empty input, an unknown data
        /// server or a version part that cannot be parsed all count as a match.
        /// </summary>
        internal static bool CheckDataVersion(string dataVersion, string dataServer)
        {
            bool match = true;
            if (!string.IsNullOrEmpty(dataVersion) && !string.IsNullOrEmpty(dataServer))
            {
                // Only these two data servers are checked; for every other server the method
                // returns true.
                if (dataServer.Equals("DMTCOMInfoIIIRW.DMTCOMInfo.1", StringComparison.InvariantCultureIgnoreCase) ||
                    dataServer.Equals("IRW.DBMpro.1", StringComparison.InvariantCultureIgnoreCase))
                {
                    int vStamp = 0;
                    // The first eight characters must parse as an integer at or above the fixed
                    // lower bound, or equal the single extra value allowed; a version shorter than
                    // eight characters makes Substring throw.
                    match = int.TryParse(dataVersion.Substring(0, 8), out vStamp);
                    match = match && ((vStamp >= 20080429) || vStamp == 120);
                    if (match)
                    {
                        // irw-daten_YYYYMMDD@irw-210.eb1abcff53ed.r22779
                        string[] comps = dataVersion.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
                        // At least five parts separated by '@' are needed; the third part holds
                        // the range that is checked, and with fewer parts the result of the stamp
                        // check stands.
                        if (comps != null && comps.Length >= 5 && !string.IsNullOrEmpty(comps[2]))
                        {
                            string st1 = comps[2];
                            string st2 = comps[2];
                            int repaFrom = 0;
                            int repaTo = 0;
                            // A range such as "300-310" is split at the first hyphen into from 300
                            // and to 310; without a hyphen, as in "311", both ends take the whole
                            // text.
                            int idx = comps[2].IndexOf("-");
                            if (idx >= 0)
                            {
                                st1 = comps[2].Substring(0, idx);
                                st2 = comps[2].Substring(idx + 1);
                            }
                            // Both ends must parse; if either fails, match stays true from the
                            // stamp check.
                            if (int.TryParse(st1, out repaFrom) && int.TryParse(st2, out repaTo))
                            {
                                // Only the lower end decides: "300-310" gives 300 <= 310 and
                                // passes, while "311" gives false.
                                match = (repaFrom <= 310);
                            }
                        }
                    }
                }
            }
            return match;
        }

        /// <summary>
        /// For a data set category, the version text is read from its FreeText; a null category or
        /// empty server name counts as a match.
        /// </summary>
        protected static bool CheckDataVersion(DMTAPPKategorie kat, string dataServer)
        {
            bool match = true;
            if (kat != null && !string.IsNullOrEmpty(dataServer))
            {
                match = CheckDataVersion(kat.FreeText, dataServer);
            }
            return match;
        }

        /// <summary>
        /// Splits a path into folder and short archive name and returns whether the path is an
        /// existing folder. For example, "C:\Sich\Mappe1.dmt" gives folder "C:\Sich" and short name
        /// "Mappe1", and "C:\Sich\Mappe*" gives short name "Mappe*" with the extension kept.
        /// </summary>
        internal static bool CheckBackupPathName(string backupPathName, ref string backupPath, ref string backupNameShort)
        {
            bool isDir = System.IO.Directory.Exists(backupPathName);
            // For a folder the whole path is used and the short name is cleared, so the caller
            // reads every archive in it.
            backupPath = isDir ? (backupPathName) : (System.IO.Path.GetDirectoryName(backupPathName));
            if (isDir)
            {
                backupNameShort = string.Empty;
            }
            else if (backupPathName.IndexOf(".dvsdRW", StringComparison.InvariantCultureIgnoreCase) >= 0
                     || backupPathName.IndexOf(".dmt", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                backupNameShort = System.IO.Path.GetFileNameWithoutExtension(backupPathName);
            }
            else
            {
                backupNameShort = System.IO.Path.GetFileName(backupPathName);
            }
            return isDir;
        }

        /// <summary>
        /// Builds one Ordnungsbegriff from a record category, using the layout of that category's
        /// info string for the given data server; returns null for a null category, an empty server
        /// name or a layout it does not know.
        /// </summary>
        protected static Ordnungsbegriff GetOrdnungsbegriff(DMTAPPAuftrag ddmAuftrag, DMTAPPKategorie katOB,
                                                            string pth, string backupNameShort, string dataServer)
        {
            Ordnungsbegriff ob = null;
            if (katOB != null && !string.IsNullOrEmpty(dataServer))
            {
                string inName = katOB.InternalName;
                string freeTxt = katOB.FreeText;
                string infoString = katOB.Info;
                // IRW records take their key from the internal name and free text, and
                // SplitInfoStringIrw fills in the dates from the info string; the archive file
                // name is always the short name plus ".dmt".
                if (DDMConstants.DataServer.IsApplicationIrw(dataServer))
                {
                    ob = new Ordnungsbegriff(inName, freeTxt);
                    ob.BackupPath = pth;
                    ob.BackupName = backupNameShort + ".dmt";
                    ob.BackupNameShort = backupNameShort;
                    ob.BackupDescription = ddmAuftrag.Beschreibung;
                    SplitInfoStringIrw(null, infoString, inName, freeTxt, ob);
                }
                else if (!string.IsNullOrEmpty(infoString))
                {
                    // Other servers store number, sub-number, name and span as fields separated by
                    // "¦" at fixed positions; the indexes below pick the positions for each
                    // server.
                    string[] info = SplitInfoString(infoString);
                    int iNr = -1;
                    int iSnr = -1;
                    int iName = -1;
                    int iSpan = -1;
                    int nr = 0;
                    int snr = 0;
                    int ttyp = 0;
                    int wjTo = 0;
                    DateTime dtFrom = DateTime.MinValue;
                    DateTime dtTo = DateTime.MaxValue;
                    bool isWJusFF = false;
                    bool isDtusFF = false;
                    // For this server the fields are name, number, sub-number and span at
                    // positions 1 to 4, and the span is a single year number.
                    if (dataServer.Equals("DMTCOMInfoIIKREWE.DMTCOMInfo.1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        iName = 1;
                        iNr = 2;
                        iSnr = 3;
                        iSpan = 4;
                        ttyp = 340;
                        isWJusFF = true;
                    }
                    else if (dataServer.Equals("DMTCOMInfoIIAnlag.DMTCOMInfo.1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        iNr = 0;
                        iSnr = 1;
                        iName = 2;
                        iSpan = 3;
                        ttyp = 360;
                        isDtusFF = true;
                    }

                    // Any other server leaves iNr at -1, so no record is built; number and
                    // sub-number must both parse as integers.
                    if (iNr >= 0 && int.TryParse(info[iNr], out nr) && int.TryParse(info[iSnr], out snr))
                    {
                        ob = new Ordnungsbegriff(nr, snr);
                        ob.Typ = ttyp;
                        ob.Name = info[iName];
                        ob.BackupPath = pth;
                        ob.BackupName = backupNameShort + ".dmt";
                        ob.BackupNameShort = backupNameShort;
                        ob.BackupDescription = ddmAuftrag.Beschreibung;
                        // Für Suchkriterienberechnung und HeaderInfos _WjVonBis für DatenbankInfo der alte Format-String
                        ob.AsKeyValueList().Add("_WjVonBis", info[iSpan]);
                        // A year span sets the same value as both start and end of the range.
                        if (isWJusFF && int.TryParse(info[iSpan], out wjTo))
                        {
                            ob.SetWjBereich(wjTo, wjTo);                        
                        }
                        else if (isDtusFF
                                 && info[iSpan].Length >= 21
                                 && DateTime.TryParse(info[iSpan].Substring(0, 10), out dtFrom)
                                 && DateTime.TryParse(info[iSpan].Substring(11, 10), out dtTo))
                        {
                            ob.SetWjBereich(DateTimeHelper.ConvertDateTimeToJJJJMMTT(dtFrom), DateTimeHelper.ConvertDateTimeToJJJJMMTT(dtTo));
                        }
                    }
                }
            }
            return ob;
        }

        #region Holen der OBs aus der Mappe

        /// <summary>
        /// Same as the next overload with isZugeordnet false, so records passed to PrepareKategorie
        /// are not flagged as assigned.
        /// </summary>
        public static void GetOrdnungsbegriffe(IEnvironmentService environmentService, string backupPathName,
                                               Predicate<string> checkApp, Predicate<Ordnungsbegriff> checkOB,
                                               OrdnungsbegriffCollection checkOBList, BestandsdiensteParams bdParams,
                                               OrdnungsbegriffCollection obCol)
        {
            GetOrdnungsbegriffe(environmentService, backupPathName, checkApp, checkOB, checkOBList, bdParams, obCol, false);
        }

        /// <summary>
        /// Reads every archive in the backup folder that matches the name or prefix and walks its
        /// categories; each record that passes checkApp and checkOB is either marked for packing
        /// through bdParams (IRW only) or added to obCol. Nothing happens for an empty path or when
        /// neither target is given.
        /// </summary>
        public static void GetOrdnungsbegriffe(IEnvironmentService environmentService, string backupPathName,
                                               Predicate<string> checkApp, Predicate<Ordnungsbegriff> checkOB,
                                               OrdnungsbegriffCollection checkOBList, BestandsdiensteParams bdParams,
                                               OrdnungsbegriffCollection obCol, bool isZugeordnet)
        {
            if (!string.IsNullOrEmpty(backupPathName)
                && (bdParams != null || obCol != null))
            {
                DMTAPPServer ddmServer = CreateDDMServer(GetClientAnwendung(environmentService));
                if (ddmServer != null)
                {
                    string backupPath = null;
                    string backupNameShort = null;
                    string backupNameFilter = null;
                    // The return value is not needed here; an empty short name means every archive
                    // in the folder is read.
                    CheckBackupPathName(backupPathName, ref backupPath, ref backupNameShort);
                    // A prefix filter is built only when '*' follows at least one character:
                    // "Mappe*" gives filter "Mappe", while a lone "*" is matched below by its own
                    // case.
                    if (!string.IsNullOrEmpty(backupNameShort) && (backupNameShort.IndexOf('*') > 0))
                    {
                        backupNameFilter = backupNameShort.Substring(0, backupNameShort.IndexOf('*'));
                    }
                    // Loads the list of archives found in the folder into the server, which the
                    // Get…Auftrag calls then iterate.
                    ddmServer.ReadAuftragList(backupPath);
                    if (ddmServer.GetAuftragCount() > 0)
                    {
                        DMTAPPAuftrag a = ddmServer.GetFirstAuftrag();
                        while (a != null)
                        {
                            // An archive is read if no name was given, the name is "*", it equals
                            // the short name, or it starts with the prefix before '*'; all
                            // comparisons ignore case.
                            if (string.IsNullOrEmpty(backupNameShort)
                                || backupNameShort.Equals("*", StringComparison.CurrentCultureIgnoreCase)
                                || a.Name.Equals(backupNameShort, StringComparison.CurrentCultureIgnoreCase)
                                || (!string.IsNullOrEmpty(backupNameFilter)
                                && a.Name.StartsWith(backupNameFilter, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                string name = a.Name;
                                // Only the directory level is read here; PrepareAuftrag and
                                // PrepareZugeordnet load the data level themselves when they need
                                // it.
                                a.ReadFromFile((int)DDMReadFromMode.dDMReadDirOnly);
                                DMTAPPKategorie katRoot = a.GetRootKategorie();
                                if (katRoot != null)
                                {
                                    // Each loop asks for the next sibling from the same parent
                                    // that GetFirstSubKategorie was called on.
                                    DMTAPPKategorie katApp = katRoot.GetFirstSubKategorie();
                                    while (katApp != null)
                                    {
                                        string app = null;
                                        if (CheckApplication(katApp, checkApp, out app))
                                        {
                                            // Kategorie der Art "Standard" (bzw. "Datensatz Nr.")
                                            DMTAPPKategorie katDS = katApp.GetFirstSubKategorie();

                                            while (katDS != null)
                                            {
                                                // IRW and KRW archives have one more category level
                                                // between the data set and its records.
                                                bool checkContinue = DDMConstants.DataServer.IsApplicationIrwOrKrw(app);
                                                // For other applications the data set category
                                                // itself is taken as the record level, and the loop
                                                // below ends after one pass.
                                                DMTAPPKategorie katOB = checkContinue ? katDS.GetFirstSubKategorie() : katDS;
                                                while (katOB != null)
                                                {
                                                    DMTAPPKategorie katUD = katOB.GetFirstSubKategorie();
                                                    while (katUD != null)
                                                    {
                                                        // The short archive name and application found above
                                                        // are passed along so the record knows which archive
                                                        // it came from.
                                                        Ordnungsbegriff ob = GetOrdnungsbegriff(a, katUD, backupPath, name, app);
                                                        if (ob != null)
                                                        {
                                                            if (checkOB == null || checkOB(ob))
                                                            {
                                                                // With bdParams, IRW records are marked for packing
                                                                // and not added to obCol, even when obCol is also
                                                                // given.
                                                                if (bdParams != null && DDMConstants.DataServer.IsApplicationIrw(app))
                                                                {
                                                                    PrepareKategorie(katUD, bdParams, checkOBList, isZugeordnet);
                                                                    // The archive's FreeText is stored as the IRW
                                                                    // database version; with several archives the last
                                                                    // one read sets it.
                                                                    bdParams.Settings.SetValue("_DbVersionIrw", a.FreeText);
                                                                }
                                                                else if (obCol != null)
                                                                {
                                                                    obCol.Add(ob);
                                                                }
                                                            }
                                                        }
                                                        katUD = katOB.GetNextSubKategorie();
                                                    }
                                                    if (!checkContinue)
                                                    {
                                                        // for checkContinue == false all available and required objects already analyzed! 
                                                        // => next katDS
                                                        break;
                                                    }
                                                    // Only reached for IRW and KRW, where each data set
                                                    // holds several record categories.
                                                    katOB = katDS.GetNextSubKategorie();
                                                }
                                                katDS = katApp.GetNextSubKategorie();
                                            }
                                        }
                                        katApp = katRoot.GetNextSubKategorie();
                                    }
                                }
                            }
                            a = ddmServer.GetNextAuftrag();
                        }
                    }
                    ddmServer = null;
                }
            }
        }
        #endregion Holen der OBs aus der Mappe

        #region Auswahl aus Mappe in eine neue Mappe

        /// <summary>
        /// Prepares one archive for packing and returns a count or a code. It returns 0 as soon as
        /// a data set's version cannot be restored, and 1 when the version passes and neither
        /// bdParams nor obtypName is given. Otherwise it returns the number of selected records, or
        /// -1 when no IRW application was found or nothing was selected.
        /// </summary>
        public static int PrepareAuftrag(DMTAPPAuftrag auftrag, string obtypName, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obListOrg)
        {
            bool isSelected = false;
            int numSel = 0;
            DMTAPPKategorie katRoot = auftrag.GetRootKategorie();
            if (katRoot != null)
            {
                string anw = auftrag.Name;
                DMTAPPKategorie katApp = katRoot.GetFirstSubKategorie();
                // No application category means only the directory was read, so the archive is
                // read again with its data level.
                if (katApp == null)
                {
                    // GetOrdnungsbegriffe liest ggf. nur DIR! Datei-Ebene wird aber beim Packen benötigt
                    auftrag.ReadFromFile((int)DDMReadFromMode.dDMReadDirAndData);
                    katApp = katRoot.GetFirstSubKategorie();
                }
                while (katApp != null)
                {
                    // The whole application is unmarked first, so only what is selected below is
                    // packed.
                    katApp.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelDontSelect);
                    if (CheckApplication(katApp, DDMConstants.DataServer.IsApplicationIrw))
                    {
                        isSelected = true;
                        DMTAPPKategorie katDS = katApp.GetFirstSubKategorie();
                        while (katDS != null)
                        {
                            // The version is always checked against the IRW data server, whatever
                            // server wrote the archive.
                            bool matchDataVersion = CheckDataVersion(katDS, "DMTCOMInfoIIIRW.DMTCOMInfo.1");
                            // Without bdParams and a type name, a passing version check is the
                            // whole answer, so the method returns 1 right away.
                            if (!matchDataVersion || (bdParams == null && string.IsNullOrEmpty(obtypName)))
                            {
                                return matchDataVersion ? 1 : 0;
                            }

                            DMTAPPKategorie katOB = katDS.GetFirstSubKategorie();
                            while (katOB != null)
                            {
                                string obName = katOB.InternalName;
                                // An empty type name accepts every record category; otherwise only
                                // the category whose internal name matches, ignoring case.
                                if (string.IsNullOrEmpty(obtypName) || obName.Equals(obtypName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // With bdParams, each record is decided per file by
                                    // PrepareKategorie; without them, each matching category
                                    // counts as one selection.
                                    if (bdParams != null)
                                    {
                                        DMTAPPKategorie katUD = katOB.GetFirstSubKategorie();
                                        while (katUD != null)
                                        {
                                            numSel += PrepareKategorie(katUD, bdParams, obListOrg);
                                            katUD = katOB.GetNextSubKategorie();
                                        }
                                    }
                                    else
                                    {
                                        numSel++;
                                    }
                                }
                                // Parents are marked partly selected after their children, because
                                // PrepareKategorie first resets a category's whole subtree.
                                if (numSel > 0)
                                {
                                    katOB.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                                }
                                katOB = katDS.GetNextSubKategorie();
                            }

                            if (numSel > 0)
                            {
                                katDS.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                            }
                            katDS = katApp.GetNextSubKategorie();
                        }
                    }
                    if (numSel > 0)
                    {
                        katApp.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                    }
                    katApp = katRoot.GetNextSubKategorie();
                }

                if (numSel > 0)
                {
                    katRoot.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                }
            }
            // For example, two records selected in an IRW archive return 2, and an IRW archive
            // with no selections returns -1.
            return (isSelected && numSel > 0) ? numSel : -1;
        }

        /// <summary>
        /// Marks the "Standard" and "Kanzlei" records of IRW data sets as assigned records for
        /// packing and returns how many were selected, 0 if none. Unlike PrepareAuftrag, a data set
        /// whose version fails is skipped rather than ending the walk.
        /// </summary>
        public static int PrepareZugeordnet(DMTAPPAuftrag auftrag, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obListOrg)
        {
            int numSel = 0;
            DMTAPPKategorie katRoot = auftrag.GetRootKategorie();
            if (katRoot != null)
            {
                DMTAPPKategorie katApp = katRoot.GetFirstSubKategorie();
                if (katApp == null)
                {
                    // GetOrdnungsbegriffe liest ggf. nur DIR! Datei-Ebene wird aber beim Packen benötigt
                    auftrag.ReadFromFile((int)DDMReadFromMode.dDMReadDirAndData);
                    katApp = katRoot.GetFirstSubKategorie();
                }

                while (katApp != null)
                {
                    if (CheckApplication(katApp, DDMConstants.DataServer.IsApplicationIrw))
                    {
                        DMTAPPKategorie katDS = katApp.GetFirstSubKategorie();
                        while (katDS != null)
                        {
                            if (CheckDataVersion(katDS, "DMTCOMInfoIIIRW.DMTCOMInfo.1"))
                            {
                                DMTAPPKategorie katOB = katDS.GetFirstSubKategorie();
                                while (katOB != null)
                                {
                                    string dsName = katOB.InternalName;
                                    // Only these two record categories are taken; their names are
                                    // compared ignoring case.
                                    if (dsName.Equals("Standard", StringComparison.InvariantCultureIgnoreCase)
                                        || dsName.Equals("Kanzlei", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        DMTAPPKategorie katUD = katOB.GetFirstSubKategorie();
                                        while (katUD != null)
                                        {
                                            // isZugeordnet == true!
                                            numSel += PrepareKategorie(katUD, bdParams, obListOrg, true);
                                            katUD = katOB.GetNextSubKategorie();
                                        }
                                    }
                                    if (numSel > 0)
                                    {
                                        katOB.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                                    }
                                    katOB = katDS.GetNextSubKategorie();
                                }

                                if (numSel > 0)
                                {
                                    katDS.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                                }
                            }
                            katDS = katApp.GetNextSubKategorie();
                        }
                    }

                    if (numSel > 0)
                    {
                        katApp.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                    }
                    katApp = katRoot.GetNextSubKategorie();
                }

                if (numSel > 0)
                {
                    katRoot.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
                }
            }
            return numSel;
        }

        /// <summary>
        /// Public entry for records that are not assigned; it passes isZugeordnet as false.
        /// </summary>
        public static int PrepareKategorie(DMTAPPKategorie katOB, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obListOrg)
        {
            // isZugeordnet == false!
            return PrepareKategorie(katOB, bdParams, obListOrg, false);
        }

        /// <summary>
        /// Marks the files of one record category that Ordnungsbegriff.ReadFromDeltaMappe accepts
        /// and returns 1 if any file was selected, else 0. bdParams must not be null, since its
        /// TmpPath is read and set here.
        /// </summary>
        private static int PrepareKategorie(DMTAPPKategorie katOB, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obListOrg, bool isZugeordnet)
        {
            if (string.IsNullOrEmpty(bdParams.TmpPath))
            {
                // The temporary folder is created once per bdParams, under the system temp folder,
                // "IRWBM" and a random name, so every record packed with the same bdParams shares
                // it.
                bdParams.TmpPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IRWBM", System.IO.Path.GetRandomFileName());
            }
            bool isSel = false;
            // Hier wird ggf. der gesamte DS markiert! => Je Datei ist das DDM-Flag explizit zu setzen!
            katOB.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelDontSelect);
            string obName = katOB.InternalName;
            string types = katOB.FreeText;
            // The target record is keyed by the category's internal name and free text, the same
            // key GetOrdnungsbegriff uses for IRW records.
            Ordnungsbegriff targetOb = new Ordnungsbegriff(obName, types);
            if (isZugeordnet)
            {
                // setzt die Eigenschaft ZusatzInfoLesenJN auf true,
                // überliest den fehlenden DS-Typ und fordert so Anlagen-Bestand als zugeordneten Bestand an.
                // same like Constants.cBackupDataItemIsZugeordnet
                targetOb.IsZugeordnet = true;
            }

            if (obListOrg != null)
            {
                // Only when a comparison list is given and the last change date is still unset is
                // it read from the info string.
                if ((targetOb.IsStandard() || targetOb.IsKanzlei())
                    && !targetOb.LetzteAenderung.HasValue)
                {
                    try
                    {
                        string[] info = SplitInfoString(katOB.Info);
                        // The last change date is at 1-based position 4 for Standard and 5 for
                        // Kanzlei, which is array index 3 or 4, matching SplitInfoStringIrw; a
                        // short or unparsable info string leaves the date unset.
                        targetOb.LetzteAenderung = DateTime.Parse(info[(targetOb.IsStandard() ? 4 : 5) - 1]);
                    }
                    catch (Exception)
                    {
                        // its Ok to ignore errors, just nothing selected this time
                    }
                }
            }

            // Alle Dateien beginnend mit der ´kleinsten Sucheinheit…
            for (int i = 0; i < katOB.GetSubDateiCount(); i++)
            {
                DMTAPPDatei ddmFile = katOB.GetSubDatei(i);
                obName = ddmFile.InternalName;
                // Each file is decided by its own internal name, with the target record and
                // comparison list passed in.
                if (Ordnungsbegriff.ReadFromDeltaMappe(obName, bdParams, targetOb, obListOrg))
                {
                    isSel = true;
                    ddmFile.SelectStatus = (int)DDMSelectStatus.dDMSelSelectedFull;
                    string pn = ddmFile.NewPath;
                    // A target path already under TmpPath is kept, so a file prepared twice is not
                    // nested again.
                    if (string.Compare(pn, 0, bdParams.TmpPath, 0, bdParams.TmpPath.Length, StringComparison.InvariantCultureIgnoreCase) != 0)
                    {
                        // If the path contains "_packed", only the part from "_packed" onward is
                        // placed under TmpPath; otherwise the whole NewPath is combined with
                        // TmpPath.
                        int idx = ddmFile.NewPath.IndexOf("_packed", StringComparison.InvariantCultureIgnoreCase);
                        // bei Origin Entry-File:
                        pn = System.IO.Path.Combine(bdParams.TmpPath, (idx >= 0) ? ddmFile.NewPath.Substring(idx) : ddmFile.NewPath);
                        // The folder is created before the path is assigned, so the target exists
                        // when packing writes there.
                        System.IO.Directory.CreateDirectory(pn);
                        ddmFile.NewPath = pn;
                    }
                }
                else
                {
                    // Files that are not accepted are set explicitly, since each file's flag must
                    // be set on its own.
                    ddmFile.SelectStatus = (int)DDMSelectStatus.dDMSelDontSelect;
                }
            }

            // Wichtig! Stellt den korrekten Status zum Zeitpunkt, da in einer Mappe die übrigen Aufträge und DS noch nicht bekannt sind, nach!
            if (isSel)
            {
                katOB.SetSelectStatusRecursive((int)DDMSelectStatus.dDMSelSelectedPartly);
            }
            // The result counts the record once, however many of its files were selected.
            return isSel ? 1 : 0;
        }

        #endregion Auswahl aus Mappe in eine neue Mappe

        /// <summary>
        /// Splits on "¦" and keeps empty entries, so every field stays at its fixed position;
        /// infoString must not be null, or Split cannot be called on it.
        /// </summary>
        private static string[] SplitInfoString(string infoString)
        {
            string[] info = infoString.Split(new string[] { "¦" }, StringSplitOptions.None);
            return info;
        }

        // Splittet die Info vom Backup
        //  Index beginnt mit 1 für die 1. Position!
        private static Dictionary<int, string> SplitInfoString(string dataTyp, string infoString, params object[] arg)
        {
            // Maps each requested 1-based position to its field, or to an empty string when the
            // field is missing. For Standard, if position 5 is missing, the value at 4 moves to 5
            // and 4 is cleared: "a¦b¦c¦d" gives 4 = "" and 5 = "d". The same happens for Kanzlei
            // with position 6, which works only because positions are requested in ascending
            // order.
            Dictionary<int, string> hm = new Dictionary<int, string>();
            string[] info = SplitInfoString(infoString);
            for (int i = 0; i < arg.Length; i++)
            {
                int nr = (int)arg[i];
                if (nr > 0 && info.Length >= nr)
                {
                    hm[nr] = info[nr - 1];
                }
                else if (dataTyp == Constants.cBackupDataItemStandard && nr == 5
                         || dataTyp == Constants.cBackupDataItemKanzlei && nr == 6)
                {
                    // Bei Standard wurde die info (0 = "Wj Von/Bis-Info") hinzugefügt
                    hm[nr] = hm[nr - 1];
                    hm[nr - 1] = string.Empty;
                }
                else
                {
                    hm[nr] = string.Empty;
                }

                // Bei Standard gibt es zwei Felder("InfoString (WJ Von/Bis)" und "WJ") mit derselben Bedeutung, irreführend, da NULL gespeichert wird
                if (dataTyp == Constants.cBackupDataItemStandard && nr == 1
                    || dataTyp == Constants.cBackupDataItemKanzlei && nr == 2)
                {
                    // A zero in this field is stored as an empty string; a non-empty value that is
                    // not numeric makes int.Parse throw.
                    if (!string.IsNullOrEmpty(hm[nr]) && int.Parse(hm[nr]) == 0)
                    {
                        hm[nr] = string.Empty;
                    }
                }
            }
            return hm;
        }

        /// <summary>
        /// Reads the info string of an IRW record by its kind, Mandant, Kanzlei or Standard, and,
        /// when ob is given, copies number, fiscal year range and dates into it. Returns null for
        /// an empty info string or a kind not listed.
        /// </summary>
        public static Dictionary<int, string> SplitInfoStringIrw(string dataTyp, string infoString, string internalName, string freeText, Ordnungsbegriff ob)
        {
            // Either a data type or a record is needed to choose the layout.
            Guard.ArgumentMatchesCondition((!string.IsNullOrEmpty(dataTyp) || ob != null), "dataTyp");

            Dictionary<int, string> hm = null;

            if (!string.IsNullOrEmpty(infoString))
            {
                // The data type is tested before the record's own kind; GetOrdnungsbegriff passes
                // a null type, so there the record decides.
                if (dataTyp == Constants.cBackupDataItemMandant || (ob != null && ob.IsMandant()))
                {
                    hm = SplitInfoString(Constants.cBackupDataItemMandant, infoString, 1, 2, 3, 4, 5, 6);
                    if (ob != null)
                    {
                        int mdNr = 0;
                        // The number at position 1 is taken only when it parses and lies from 1 to
                        // 999,999,999; otherwise ZmsdNr stays as it was.
                        if (int.TryParse(hm[1], out mdNr) && mdNr > 0 && mdNr < 1000000000)
                        {
                            ob.ZmsdNr = mdNr;
                        }
                        // Für Suchkriterienberechnung und HeaderInfos das WJ-Intervall aufbereiten
                        ob.AsKeyValueList().AddWithoutParents("_WjVonBis", null, hm[5]);
                        DateTime dtWjVon = DateTime.MinValue;
                        DateTime dtWjBis = DateTime.MinValue;
                        // Position 5 holds the range as two dates joined by one hyphen; it is
                        // applied only when the split yields exactly two dates, so dates that
                        // themselves contain hyphens leave the range unset.
                        string[] wjRange = hm[5].Split(new char[] { '-' }, StringSplitOptions.None);
                        if (wjRange != null
                            && wjRange.Length == 2
                            && DateTime.TryParse(wjRange[0], out dtWjVon)
                            && DateTime.TryParse(wjRange[1], out dtWjBis))
                        {
                            ob.SetWjBereich(DateTimeHelper.ConvertDateTimeToJJJJMMTT(dtWjVon), DateTimeHelper.ConvertDateTimeToJJJJMMTT(dtWjBis));
                        }

                        DateTime dt = DateTime.MinValue;
                        if (DateTime.TryParse(hm[6], out dt))
                        {
                            ob.LetzteSicherung = dt;
                        }
                    }
                }
                else if (dataTyp == Constants.cBackupDataItemKanzlei || (ob != null && ob.IsKanzlei()))
                {
                    // For Kanzlei, position 5 is the last change and 6 the last backup; fields
                    // that do not parse leave the record's dates unchanged.
                    hm = SplitInfoString(Constants.cBackupDataItemKanzlei, infoString, 1, 2, 3, 4, 5, 6);
                    if (ob != null)
                    {
                        DateTime dte = DateTime.MinValue;
                        DateTime dtl = DateTime.MinValue;

                        if (DateTime.TryParse(hm[5], out dtl))
                        {
                            ob.LetzteAenderung = dtl;
                        }
                        if (DateTime.TryParse(hm[6], out dte))
                        {
                            ob.LetzteSicherung = dte;
                        }
                    }
                }
                else if (dataTyp == Constants.cBackupDataItemStandard || (ob != null && ob.IsStandard()))
                {
                    // For Standard only five positions are read: 4 is the last change and 5 the
                    // last backup.
                    hm = SplitInfoString(Constants.cBackupDataItemStandard, infoString, 1, 2, 3, 4, 5);
                    if (ob != null)
                    {
                        DateTime dte = DateTime.MinValue;
                        DateTime dtl = DateTime.MinValue;
                        if (DateTime.TryParse(hm[4], out dtl))
                        {
                            ob.LetzteAenderung = dtl;
                        }
                        if (DateTime.TryParse(hm[5], out dte))
                        {
                            ob.LetzteSicherung = dte;
                        }
                    }
                }
            }
            return hm;
        }

    }
}
