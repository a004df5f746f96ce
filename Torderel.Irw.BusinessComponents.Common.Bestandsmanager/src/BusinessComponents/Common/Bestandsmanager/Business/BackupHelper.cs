/*
 * Writes backup files through one of two storage engines and reads back the data sets that a
 * backup holds. It also builds the text rows and descriptions shown for each data set, and cleans
 * names so they can be used as backup file names. Export picks its engine from a setup flag.
 * Import, and the listing of data sets, try the DBMpro client first and then the DDM side. Each of
 * these operations queues the temporary path from the parameters for deletion afterwards. The
 * instance members share the injected data access and a column separator, which all row text is
 * built with. A helper at the end derives characters from a byte list and adds them to a
 * SecureString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro;
using System.Security;
using System.Runtime.InteropServices;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using static Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.DDMConstants;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    #region Hilfsklasse

    internal class BackupHelper
    {
        DatabaseAccess dataAccess;
        /// <summary>
        /// Joins the columns of every header and content row built by the instance members, so
        /// headers and rows stay aligned only while both use this same value.
        /// </summary>
        string separator;

        public BackupHelper(DatabaseAccess dataAccess, string separator)
        {
            this.dataAccess = dataAccess;
            this.separator = separator;
        }

        /// <summary>
        /// Only one engine writes the backup. The result of the chosen client is merged into a
        /// fresh result bound to the data access validation manager, so errors from the client
        /// surface through the returned object.
        /// </summary>
        public static ServiceResultBestandsdienste DoExport(DatabaseAccess dataAccess,
            BestandsdiensteParams bdParams,
            OrdnungsbegriffCollection obList)
        {
            Guard.ArgumentNotNull(dataAccess, "dataAccess");
            Guard.ArgumentNotNull(bdParams, "bdParams");
            Guard.ArgumentNotNull(obList, "obList");

            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(dataAccess.ValidationManager);

            // The setup flag decides the engine for every export. With the flag off, the DDM
            // client always writes the file and DBMpro is never used.
            if (dataAccess.DiensteService.Setup.SetupXml.ExportWithDbmPro)
            {
                // Backup-Datei (Zieldatei) unter Verwendung vom DbmPro erzeugen
                using (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro.DBMClient dbmClient = new DBMpro.DBMClient(dataAccess))
                {
                    ServiceResultBestandsdienste exportResult = dbmClient.DoExport(bdParams, bdParams.SourcePath, bdParams.DestinationPath, obList);
                    result.Add(exportResult);
                }
            }
            else
            {
                // Backup-Datei (Zieldatei) unter Verwendung vom Ddm erzeugen
                using (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMClient ddmClient = new DDM.DDMClient(dataAccess))
                {
                    ServiceResultBestandsdienste exportResult = ddmClient.DoExport(bdParams, bdParams.SourcePath, bdParams.DestinationPath, obList);
                    result.Add(exportResult);
                }
            }

            return result;
        }

        public static ServiceResultBestandsdienste DoImport(DatabaseAccess dataAccess,
            BestandsdiensteParams bdParams)
        {
            Guard.ArgumentNotNull(dataAccess, "dataAccess");
            Guard.ArgumentNotNull(bdParams, "bdParams");

            ServiceResultBestandsdienste<bool> result = new ServiceResultBestandsdienste<bool>(dataAccess.ValidationManager, false);
            // The DBMpro client runs first and its result replaces the default false result
            // entirely. Its Value reports whether it handled the backup.
            using (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro.DBMClient dbmClient = new DBMpro.DBMClient(dataAccess))
            {
                result = dbmClient.ImportAuftragIrw(bdParams);
            }

            // The DDM client runs only when DBMpro finished without error and reported false.
            // After a DBMpro error, that error is returned and DDM is not tried.
            if (result.NoError() && !result.Value)
            {
                using (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMClient ddmClient = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMClient(dataAccess))
                {
                    result = ddmClient.ImportAuftragIrw(bdParams);
                }
            }
            // The temporary path is queued for deletion on the data access whether or not the
            // import succeeded, so callers must not rely on its contents after this returns.
            if (bdParams != null && !String.IsNullOrEmpty(bdParams.TmpPath))
            {
                dataAccess.AddDeletePath(bdParams.TmpPath);
            }
            return result;
        }

        /// <summary>
        /// Ordnungsbegriffe den jeweiligen Backup-Dateien zuordnen
        /// </summary>
        internal static Dictionary<string, OrdnungsbegriffCollection> SplitOrdnungsbegriffCollection2BackupFiles(BestandsdiensteParams bdParams)
        {
            // Groups the requested data sets by backup file path, paths compared without case. A null
            // value for a key means the whole file is handled, without a list of data sets.
            Dictionary<string, OrdnungsbegriffCollection> result = new Dictionary<string, OrdnungsbegriffCollection>(StringComparer.OrdinalIgnoreCase);

            // With no data sets given, exactly one entry is returned. Its key is the backup name
            // when such a file exists, otherwise the name combined with the source path, and the
            // source path alone when no name is set.
            if (bdParams.Ordnungsbegriffe == null || bdParams.Ordnungsbegriffe.Count == 0)
            {
                // ohne Angabe der Ordnungsbegriffe wird gesamt gesichert
                string bkName = bdParams.SourcePath;    // bkName kann enthalten: Backupdatei mit voller Pfadangabe oder fileIdent (= Backup-Name [= verkürzter Vollpfad der Backupdatei + '_'])
                if (!String.IsNullOrEmpty(bdParams.BackupName))
                {
                    if (File.Exists(bdParams.BackupName))
                    {
                        bkName = bdParams.BackupName;   // Backupdatei mit voller Pfadangabe
                    }
                    else
                    {
                        // fileIdent (= Backup-Name [= verkürzter Vollpfad der Backupdatei + '_'])
                        bkName = Path.Combine(bdParams.SourcePath, bdParams.BackupName);
                    }
                }

                result.Add(bkName, null);
            }
            else
            {
                foreach (Ordnungsbegriff ob in bdParams.Ordnungsbegriffe)
                {
                    // Paths that differ only in case land in one collection (the dictionary ignores
                    // case): data sets with "c:\bk\a" and "C:\BK\A" share the first one's key. Data
                    // sets without their own path fall back to source path plus backup name; the key
                    // keeps its casing, so the archive is found on a file system that tells case apart.
                    string bkName = String.IsNullOrEmpty(ob.BackupPathName)
                                        ? Path.Combine(bdParams.SourcePath, bdParams.BackupName)
                                        : ob.BackupPathName;
                    OrdnungsbegriffCollection ohlCol = null;
                    if (!result.TryGetValue(bkName, out ohlCol))
                    {
                        ohlCol = new OrdnungsbegriffCollection();
                        result.Add(bkName, ohlCol);
                    }
                    ohlCol.Add(ob);
                }
            }

            return result;
        }

        /// <summary>
        /// eingelesene Ordnungsbegriffe (aus &lt;Backup&gt;.ini) ergänzen/ aktualisieren (Business-Infos und Button für Trafo-Sonderbehandlung)
        /// aus zugeordneten Ordnungsbegriffen zusätzliche Ordnungsbegriffe bestimmen (nur in FastMode (mit Dienstesetup), da zeitintensiv)
        /// </summary>
        public void GetOrdnungsbegriffe(string backupPathName, SecureString password, Predicate<string> checkApp, Predicate<Ordnungsbegriff> checkOB, OrdnungsbegriffCollection checkOBList, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obCol)
        {
            // Both engines read the same backup and add to the same obCol, first the DDM side
            // through the static base method and then DBMpro with the password. The same filters
            // and check list go to both.
            DDM.DDMClientBase.GetOrdnungsbegriffe(dataAccess.EnvironmentService, backupPathName, checkApp, checkOB, checkOBList, bdParams, obCol);

            using (DBMpro.DBMClient dbmClient = new DBMpro.DBMClient(dataAccess))
            {
                dbmClient.GetOrdnungsbegriffe(backupPathName, password, checkApp, checkOB, checkOBList, bdParams, obCol, false);
            }

            // The temporary path that reading may use is queued for deletion once both engines are
            // done.
            if (dataAccess != null && bdParams != null && !String.IsNullOrEmpty(bdParams.TmpPath))
            {
                dataAccess.AddDeletePath(bdParams.TmpPath);
            }
        }

        // sucht für alle Mandanten-Ordnungsbegriffe aus der Restore-Datei zugeordnete Ordnungsbegriffe
        // und erstellt aus den zugeordneten Ordnungsbegriffen Liste wie aus der Restore-Datei gelesen wird
        // und lässt deren Informationen ermitteln
        // die ermittelte Ordnungsbegriff-Liste kann anschließend aus dem Benutzerinterface ausgewählt werden
        public void GetZugeordneteOrdnungsbegriffe(string backupPathName, SecureString password, BestandsdiensteParams bdParams)
        {
            // falls es vorhandene Kanzlei- bzw. Standarddaten gibt, werden alle Kanzlei- bzw. Standard-Ordnungsbegriffe ermittelt
            Predicate<Ordnungsbegriff> otyp2check = null;
            // zusätzlich werden alle zugeordneten Ordnungsbegriffe gesucht
            OrdnungsbegriffCollection checkOBList = new OrdnungsbegriffCollection();
            // Once any data set names assigned data, the search runs by those names only, and the
            // type filter is dropped in the calls below.
            bool byObName = false;
            // erstelle aus den gefundenen Mandanten-Ordnungsbegriffen alle anzeigbaren Ordnungsbegriffe
            foreach (Ordnungsbegriff ob in bdParams.Ordnungsbegriffe)
            {
                if (ob.IsMandant())
                {
                    // Any client data set in the list switches on the search for firm and standard
                    // data sets. The filter does not depend on which data set set it.
                    otyp2check = Ordnungsbegriff.IsKanzleiOrStandard;
                }
                if (!String.IsNullOrEmpty(ob.ZugeordneteDaten))
                {
                    byObName = true;
                    checkOBList.Add(ob.ZugeordneteDaten);
                }
            }

            // The backup is read only when there is a type filter or a name to look for. Otherwise
            // nothing happens and no temporary path is queued.
            if (otyp2check != null || checkOBList.Count > 0)
            {
                // Unlike the plain listing, null goes in as the target collection and true as the
                // last argument, for both engines. The application check limits the read to
                // entries accepted by DataServer.IsApplicationIrwOrDBMpro.
                DDM.DDMClientBase.GetOrdnungsbegriffe(dataAccess.EnvironmentService, backupPathName,
                                                        DataServer.IsApplicationIrwOrDBMpro, byObName ? null : otyp2check, checkOBList, bdParams, null, true);

                using (DBMpro.DBMClient dbmClient = new DBMpro.DBMClient(dataAccess))
                {
                    dbmClient.GetOrdnungsbegriffe(backupPathName, password, DataServer.IsApplicationIrwOrDBMpro,
                                                    byObName ? null : otyp2check, checkOBList, bdParams, null, true);
                }

                if (dataAccess != null && bdParams != null && !String.IsNullOrEmpty(bdParams.TmpPath))
                {
                    dataAccess.AddDeletePath(bdParams.TmpPath);
                }
            }
        }

        /// <summary>
        /// Puts the separator only between values. With separator ";" and values "Jahr", "Typ" the
        /// result is "Jahr;Typ". No values give an empty string, and null values become empty
        /// through AppendFormat.
        /// </summary>
        static string GetInfoHeader(string separator, params object[] args)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < args.Length; i++)
            {
                sb.AppendFormat("{0}{1}", (i == 0) ? String.Empty : separator, args[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Column titles must match the column order that GetInfoContent writes for the same data
        /// set type.
        /// </summary>
        internal string GetInfoHeader(Ordnungsbegriff.OrdnungsbegriffTyp obTyp)
        {
            StringBuilder sb = new StringBuilder();

            if (obTyp == Ordnungsbegriff.OrdnungsbegriffTyp.Standard)
            {
                sb.Append(GetInfoHeader(separator,
                                        "Jahr", "Typ", "Name", "Letzte Änderung", "Sicherung"));
            }
            else if (obTyp == Ordnungsbegriff.OrdnungsbegriffTyp.Kanzlei)
            {
                sb.Append(GetInfoHeader(separator,
                                        "Berater", "Jahr", "Typ", "Name", "Letzte Änderung", "Sicherung"));
            }
            else
            {
                // Every type other than standard and firm, not only client, gets the client column
                // titles.
                sb.Append(GetInfoHeader(separator,
                                        "Zentr. Mandant", "Unternehmensname kurz", "Berater", "Mandant", "Vorhandene WJ", "Sicherung"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the content row for one data set in the header column order and returns its
        /// display name through curOBName. The name may be extended with the company name. Firm and
        /// client data sets also get additional business info set on the data set.
        /// </summary>
        internal string GetInfoContent(DatabaseInfo dbInfo, Ordnungsbegriff ob, ref string curOBName, DateTime? backupTimestamp)
        {
            StringBuilder sb = new StringBuilder();

            // The display name starts from the data set text. For client data sets it is extended
            // below, and it is written to curOBName even when the row stays empty for unknown
            // types.
            StringBuilder sbOBName = new StringBuilder(ob.GetOBName(dataAccess.MetaDataService, Ordnungsbegriff.PresentationMode.Text));

            if (ob.IsStandard())
            {
                // Year 0 shows as an empty column. A null timestamp also gives an empty last
                // column.
                sb.Append(GetInfoHeader(separator,
                                        (ob.Year == 0) ? string.Empty : ob.Year.ToString(),
                                        Ordnungsbegriff.GetTypName(dataAccess.MetaDataService, ob.Typ, Ordnungsbegriff.PresentationMode.Text),
                                        ob.Name,
                                        ob.LetzteAenderung,
                                        (backupTimestamp != null) ? backupTimestamp.Value.ToString() : string.Empty
                                       )
                         );
            }
            else if (ob.IsKanzlei())
            {
                sb.Append(GetInfoHeader(separator,
                                        ob.Bnr,
                                        (ob.Year == 0) ? string.Empty : ob.Year.ToString(),
                                        Ordnungsbegriff.GetTypName(dataAccess.MetaDataService, ob.Typ, Ordnungsbegriff.PresentationMode.Text),
                                        ob.Name,
                                        ob.LetzteAenderung,
                                        (backupTimestamp != null) ? backupTimestamp.Value.ToString() : string.Empty
                                       )
                         );

                dataAccess.SetAdditionalBusinessInfo(dbInfo, ob, null);
            }
            else if (ob.IsMandant())
            {
                // gibt es für einen Mandanten-Ordnungsbegriff den Mandanten, so soll der Unternehmensname ermittelt werden
                int firstWJ = int.MaxValue, lastWJ = int.MinValue;
                // Finds the lowest and highest fiscal year over all positions, using a position's
                // own data set when one is named. For years 2019, 2021 and 0 the range is 2019 to
                // 2021, because 0 is skipped.
                for (int j = 0; j < ob.PositionInfo.Count; j++)
                {
                    Ordnungsbegriff ob2Test = (String.IsNullOrEmpty(ob.PositionInfo[j].RealOrdnungsbegriff)
                        ? ob
                        : new Ordnungsbegriff(ob.PositionInfo[j].RealOrdnungsbegriff));
                    if (ob2Test.Wj != 0 && (ob2Test.IsMandantendatenAnwTyp()))
                    {
                        if (ob2Test.Wj < firstWJ) { firstWJ = ob2Test.Wj; }
                        if (ob2Test.Wj > lastWJ) { lastWJ = ob2Test.Wj; }
                    }
                }
                ContextServiceBmjReadParams param = new Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null);
                param.OnlyFibu = false;
                param.RecyclerNr = dataAccess.GetRecyclerIdFromMdtId(dbInfo, ob.MdtId);
                if (firstWJ != 0 || lastWJ != 0)
                {
                    // If no position gave a year, the sentinels stay at their extremes and the
                    // read is left without a year range.
                    if (firstWJ != int.MaxValue && lastWJ != int.MinValue)
                    {
                        param.WjVon = firstWJ;
                        param.WjBis = lastWJ;
                    }
                }
                // Reads the client's records for the year range. When at least one is found, the
                // first record supplies the start of the year span and the last supplies name, end
                // and the values copied onto the data set.
                IVerwaltIList verwaltICol = dataAccess.ReadBmjList(dbInfo, DatabaseAccess.DeactivateNuko(param));
                if (verwaltICol != null && verwaltICol.Count > 0)
                {
                    // Client numbers of 1,000,000,000 or more leave the first column empty. A
                    // missing EO value is stored as 0.
                    IVerwaltI vIF = verwaltICol[0];
                    IVerwaltI vIL = verwaltICol[verwaltICol.Count - 1];

                    ob.UnternehmensnameKurz = vIL.Name;
                    ob.Unternehmensbezeichnung = vIL.Unternehmensbezeichnung;
                    ob.Mandantenname = (!String.IsNullOrEmpty(vIL.Mandantenname) ? vIL.Mandantenname : vIL.Name);
                    ob.IsEOMandant = vIL.IstEOMandant ?? 0;

                    //Spaltenreihenfolge: ZMSD, Name, Berater, Mandantennummer, Vorhandene WJs, Datum
                    sb.Append(GetInfoHeader(separator,
                                            ((ob.ZmsdNr < 1000000000) ? ob.ZmsdNr.ToString() : string.Empty),
                                            vIL.Name,
                                            vIL.BerNr,
                                            vIL.MandNr,
                                            Ordnungsbegriff.GetWjVonBis(vIF.WjBeg, vIL.WjEnd ?? 0, true),
                                            (backupTimestamp != null) ? backupTimestamp.Value.ToString() : string.Empty
                                           )
                             );
                    // Only when a record was found is the company name added to the display name.
                    // Otherwise the row falls back to the data set's own name, numbers and year
                    // range.
                    sbOBName.AppendFormat(" {0}", vIL.Name);
                }
                else
                {
                    //Spaltenreihenfolge: Berater/ DataContext, Mandantenname, Mandantennummer, WJ, Datum
                    sb.Append(GetInfoHeader(separator,
                                            string.Empty,
                                            ob.Name,
                                            ob.Bnr,
                                            ob.Mnr,
                                            ob.GetWjVonBis(),
                                            (backupTimestamp != null) ? backupTimestamp.Value.ToString() : string.Empty
                                           )
                             );
                }

                dataAccess.SetAdditionalBusinessInfo(dbInfo, ob, null);
            }

            // Hands the display name back even if no row was built.
            curOBName = sbOBName.ToString();

            return sb.ToString();
        }

        /// <summary>
        /// Inhalt für das BackupZusatzfile erzeugen
        /// </summary>
        internal BackupContent GetBackupContent(Torderel.Irw.Kernel.DatabaseInfo dbInfo, OrdnungsbegriffCollection obList, ref string backupNameShort, ref string backupDescription)
        {
            // Without dbInfo no data set entries, database version or Trafo flag are written, but
            // the short name and description are still filled in.
            BackupContent bkContent = new BackupContent();

            string oldOb = null;
            string obDescr = null;
            if (obList != null && obList.Count > 0)
            {
                // Fills oldOb and obDescr from the whole list. They are used below for the default
                // short name and description.
                obList.GetContent(dataAccess.MetaDataService, ref oldOb, ref obDescr, Ordnungsbegriff.PresentationMode.Text);

                int posNr = 0;
                // posNr runs across all data sets, so position indexes are unique in the backup.
                // With two positions in the first data set and three in the second, the indexes
                // are 0 to 4.
                foreach (Ordnungsbegriff ob in obList)
                {
                    if (dbInfo != null)
                    {
                        BackupContent.BackupContentOB bkContentOB = new BackupContent.BackupContentOB();
                        bkContentOB.ContentType = ob.GetOrdnungsbegriffTyp().ToString();

                        string curOBName = String.Empty;
                        // The current time goes in as the backup timestamp, so each row shows when
                        // this content was built.
                        string obInfo = GetInfoContent(dbInfo, ob, ref curOBName, DateTime.Now);
                        bkContentOB.Name = curOBName;
                        bkContentOB.Info = obInfo;

                        bkContentOB.InternalName = ob.GetOBKey();
                        bkContentOB.FreeText = ob.GetVerifiedAdditionalBusinessInfo();
                        bkContent.OBList.Add(bkContentOB);

                        for (int j = 0; j < ob.PositionInfo.Count; j++)
                        {
                            BackupContent.BackupContentPosition bkContentPosition = new BackupContent.BackupContentPosition();
                            bkContentPosition.InternalName = ob.GetForDeltaMappe(ob.PositionInfo[j]);
                            bkContentPosition.Index = posNr++;

                            bkContentOB.Positions.Add(bkContentPosition);
                        }
                    }
                }
            }

            if (dbInfo != null)
            {
                bkContent.DbVersion = dataAccess.GetDbVersion(dbInfo, obList);
                // Set when the data path contains "\RWDAT\Trafo\" in any letter case.
                bkContent.TrafoLight = (dbInfo.Datapath.IndexOf("\\RWDAT\\Trafo\\", StringComparison.CurrentCultureIgnoreCase) >= 0);
            }

            // A caller's short name is kept unless it is null or empty. Otherwise the default text
            // is used, with the short data set description appended when there is one.
            if (String.IsNullOrEmpty(backupNameShort))
            {
                backupNameShort = "Rechnungswesen-Daten";
                // der Ordnungsbegriff ist in diesem Fall schon mit 20 Zeichen abgeschnitten
                if (!String.IsNullOrEmpty(obDescr))
                {
                    backupNameShort = String.Concat(backupNameShort, " ", obDescr);
                }
            }

            // Only null triggers the default. An empty description from the caller is kept as it
            // is. The default ends with " am " and the current time, such as "Sicherung von
            // Rechnungswesen-Daten (X) am " plus the time.
            if (backupDescription == null)
            {
                backupDescription = "Sicherung von Rechnungswesen-Daten";
                if (!String.IsNullOrEmpty(oldOb))
                {
                    backupDescription = String.Concat(backupDescription, " (", oldOb, ")");
                }
                backupDescription = String.Concat(backupDescription, " am ", DateTime.Now.ToString());
            }

            bkContent.Description = backupDescription;

            return bkContent;
        }

        /// <summary>
        /// The character class is negated, so a match is any character outside the allowed set of
        /// space, ASCII letters, digits and the listed punctuation.
        /// </summary>
        static Regex rxInvalidChars = new Regex(@"[^ 0-9A-Za-z\-()\$\[\]|\*+?\""<>\.,\:\\;_#'~=\/&%!]");

        /// <summary>
        /// ersetzen von Strings, die nicht als UNC-Pfad geeignet sind
        /// Hinweis: beim Leerzeichen am Anfang (ersetzbare Zeichen am Anfang des Backup-Dateinamens)
        /// gibt es Schwierigkeiten im Explorer - er meckert ....
        /// => auch das erste Zeichen muss ersetzbar sein
        /// </summary>
        internal static string ReplaceInvalidChars(string s)
        {
            // Umlaute und Sonderzeichen ersetzen, die sonst nicht im regulären Ausdruck für die invalidChars enthalten sind
            s = s.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue");
            // Umlauts and ß are outside the allowed set and would be removed. Rewriting them first
            // keeps them readable, so "Müller" becomes "Mueller".
            s = s.Replace("Ä", "Ae").Replace("Ö", "Oe").Replace("Ü", "Ue").Replace("ß", "ss");

            // Every character still outside the allowed set is removed, not replaced, so "Café"
            // becomes "Caf". s must not be null.
            s = rxInvalidChars.Replace(s, string.Empty);

            return s;
        }

        /// <summary>
        /// ersetzen von Strings, die nicht als UNC-Pfad geeignet sind
        /// * auf eine maximale Länge kürzen
        /// </summary>
        internal static string ReplaceInvalidChars(string s, int maxLen)
        {
            s = ReplaceInvalidChars(s);

            // Cuts after cleaning, so expanded umlauts count toward the length: "Ärger" with
            // maxLen 3 becomes "Aerger" and then "Aer". A maxLen of 0 or less means no limit.
            if (maxLen > 0 && s.Length > maxLen)
            {
                s = s.Substring(0, maxLen);
            }
            return s;
        }
    }

    #endregion

    #region Extension-Methoden

    internal static class BackupExtensionMethods
    {
        #region Extension-Methoden Connection-String handling

        /// <summary>
        /// Derives a fixed 64 character sequence from data and inserts each character into sc,
        /// adding to whatever it already holds. The same bytes always give the same characters. The
        /// temporary arrays are zeroed before returning.
        /// </summary>
        internal static void Prepare(this SecureString sc, IList<byte> data)
        {
            // Byte arithmetic below wraps modulo 256. A count above 255 is also truncated when
            // stored in the second byte.
            byte[] i = new byte[48];
            i[0] = 100;
            i[1] = (byte)data.Count;

            // Folds every byte after the first into the first two slots, odd indexes into slot 1
            // and even indexes into slot 0.
            for (int j = 1; j < data.Count; j++)
            {
                i[j % 2] ^= data[j];
            }

            // Fills the rest by adding the two previous bytes. Empty data starts with 100 and 0,
            // giving 100, 100, 200, then 44, because 300 wraps to 44.
            for (int j = 2; j < i.Length; j++)
            {
                i[j] = (byte)(i[j - 1] + i[j - 2]);
            }

            if (data.Count > 0)
            {
                // The first byte of data is mixed in only after the fill, so it changes slot 0 but
                // none of the values derived from it.
                i[0] ^= data[0];
            }

            // Mixes in each XOR of neighbouring input bytes. The index wraps at 48, so input
            // longer than the buffer folds back to its start.
            for (int j = 1; j < data.Count; j++)
            {
                i[j % i.Length] ^= (byte)(data[j] ^ data[j - 1]);
            }

            char[] x = new char[64];
            // 48 bytes encode to exactly 64 Base64 characters, which fills x completely.
            Convert.ToBase64CharArray(i, 0, i.Length, x, 0);

            // pos counts the characters that pass the filter. 'l' becomes '$', 'O' becomes '#',
            // and 'S' becomes '?' only at odd positions.
            IEnumerable<char> query = x.Where(c => c != '=' && c != 0)
                                       .Select((c, pos) => c == 'l' ? '$' : c == 'O' ? '#' : (c == 'S' && ((pos & 1) == 1)) ? '?' : c);
            foreach (var m in query)
            {
                // Each character goes into the middle of the current content. Into an empty sc,
                // 'A', 'B' and 'C' give "A", then "BA", then "BCA".
                sc.InsertAt(sc.Length / 2, m);
            }

            // Clears the characters and bytes so the derived values do not stay in the arrays
            // after the call.
            for (int j = 0; j < x.Length; j++)
            {
                x[j] = '\0';
            }

            for (int j = 0; j < i.Length; j++)
            {
                i[j] = 0;
            }
        }

        #endregion
    }

    #endregion
}
