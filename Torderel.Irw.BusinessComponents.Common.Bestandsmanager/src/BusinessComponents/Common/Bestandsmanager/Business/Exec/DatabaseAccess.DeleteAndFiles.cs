/*
 * Removes and copies backup data for one job position and checks whether anything changed within a
 * range of transaction numbers. Delete picks one path by the entry's data type: file patterns go
 * to DeleteFilesAndDirectory, stored procedures run directly, and table entries get a DELETE whose
 * filter comes from the entry's metadata, run either as text through DeleteStmt or passed as a
 * WHERE clause to a cleanup procedure. The static file helpers split a "folder plus wildcard"
 * string into folder and pattern, and the copy, delete and database-folder cleanup reuse them.
 * ExistChanges relies on GetLastUsedTransactionNr and the InsVersion/DelVersion filter built by
 * GetTransactionNumerAsWhere, while Zip and Unzip wrap the archive component and return its error
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Globalization;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Data;
using Torderel.Framework.Data.StatementManager;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.Kernel;

using TORDEREL.Interop.DMTServer;


namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        #region Methods

        /// <summary>
        /// Removes the data that one job position describes and reports failures through the
        /// returned result rather than by throwing. Exactly one branch runs, chosen in this order:
        /// file data, stored procedure, named table, then a table taken from the entry's select
        /// statement. Any exception, including one from a missing entry or job, is added to the
        /// result together with the position.
        /// </summary>
        public override ServiceResultBestandsdienste<bool> Delete(Kernel.Context contextBmj, Auftrag.Position position)
        {
            var result = new ServiceResultBestandsdienste<bool>(this.ValidationManager, false);
            try
            {
                // The position's source and parent job are cast with "as", so a different type
                // gives null here rather than an exception at this point.
                Auftrag.PositionEntry entry = position.Source as Auftrag.PositionEntry;
                DeltaAuftrag deltaAuftrag = position.ParentAuftrag as DeltaAuftrag;

                // The trace scope is marked done only when every step succeeds, because an
                // exception jumps past the Done call to the catch block.
                using (TraceScope traceScope = new TraceScope(TracingOpcodes.DeleteData, entry.TableName, 0, contextBmj.Consult, contextBmj.Client, contextBmj.WjBegin))
                {
                    // Stays null for file and stored-procedure data, so the statement block
                    // further down is skipped for those types.
                    IDeleteStatement deleteStmt = null;

                    if (entry.DnstMetadataSelection.DataType == DataType.File)
                    {
                        // For file data the entry's file name is a folder or wildcard pattern, and
                        // it is deleted recursively, subfolders included.
                        DeleteFilesAndDirectory(entry.GetFileName(), true);
                    }
                    else if (entry.DnstMetadataSelection.DataType == DataType.StoredProcedure)
                    {
                        // The procedure gets the entry's filter values as its arguments, and no
                        // DELETE statement is built for this type.
                        ExecuteStoredProcedure(contextBmj.DatabaseInfo, entry.DnstMetadataSelection, entry.FilterValueList);
                    }
                    else if (!string.IsNullOrEmpty(entry.TableName))
                    {
                        deleteStmt = this.SelectionService.CreateDeleteStatement();
                        deleteStmt.From = this.SelectionService.CreateTable(entry.TableName);
                    }
                    else if (entry.SelectStatement != null)
                    {
                        // The table source is pulled out of the FROM part of the entry's select;
                        // when none can be found, nothing is deleted and the call still ends
                        // without error.
                        var table = DnstMetadataSelection.GetTableSource(entry.SelectStatement.From);
                        if (table != null)
                        {
                            deleteStmt = this.SelectionService.CreateDeleteStatement();
                            deleteStmt.From = table;
                        }
                    }
                    if (deleteStmt != null)
                    {
                        // Adds the same filter that selects the entry's rows to the DELETE, so
                        // that only those rows are removed and not the whole table.
                        entry.DnstMetadataSelection.AddToWhere(this, deleteStmt.From, deleteStmt.Where, entry.FilterValueList);

                        string delStmt = deleteStmt.BuildSqlStatement();

                        // With optimized table statistics enabled, only the WHERE text is built,
                        // and the cleanup procedure gets it along with client, fiscal year, cost
                        // system, table name and id, so the delete runs inside the database.
                        if(DiensteService.Setup.SetupXml.ImportWithOptimizedTableStatUpdate) // IRWDEV-2458
                        {
                            //  IRWDEV-2458
                            delStmt = deleteStmt.Where.BuildSqlStatement();
                            // The flags go to the procedure as 1 or 0: whether the table is keyed
                            // by cost system, and whether the job's Ordnungsbegriff reports IsSKR.
                            // reorgMode is always passed as 0.
                            ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Delete_With_VersionDat", 
                                                                                    new object[] { "MdtId", contextBmj.MdtId
                                                                                                    , "WJ",  contextBmj.WjBegin
                                                                                                    , "KostSystemNr",  deltaAuftrag.OB.KostFirmenNr
                                                                                                    , "tabname",  entry.DnstMetadataSelection.TableName
                                                                                                    , "tabid",  entry.DnstMetadataSelection.FileId
                                                                                                    , "tabWithWjOrKostSystem",  entry.DnstMetadataSelection.IsDataWithKostSystem?1:0
                                                                                                    , "reorgMode",  0
                                                                                                    , "addWhereClause", delStmt
                                                                                                    , "onlyTableInScope",  deltaAuftrag.OB.IsSKR()?1:0});
                        }
                        else
                        {
                            // Delete original statement
                            result = DeleteStmt(contextBmj, entry, delStmt);
                        }
                    }
                    // Reached only when the chosen branch has finished without throwing.
                    traceScope.Done();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.AddException(result, ex, position);
            }

            return result;
        }

        /// <summary>
        /// Runs an already-built SQL text on the connection and transaction obtained from the
        /// database info, so the delete takes part in any transaction open on that connection.
        /// Errors are recorded against the entry's parent position and do not propagate.
        /// </summary>
        public ServiceResultBestandsdienste<bool> DeleteStmt(Kernel.Context contextBmj, Auftrag.PositionEntry positionEntry, string stmt)
        {
            var result = new ServiceResultBestandsdienste<bool>(this.ValidationManager, false);
            try
            {
                // The connection is requested with true as its second argument, and both its
                // Connection and its Transaction are attached to the command on the next lines.
                var connection = this.GetConnection(contextBmj.DatabaseInfo, true);
                SqlCommand cmd = this.CreateCommand(stmt, System.Data.CommandType.Text, false);
                cmd.Connection = connection.Connection;
                cmd.Transaction = connection.Transaction;
                // ExecuteScalar is used only to run the statement; its return value is discarded.
                cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ErrorHandling.AddException(result, ex, positionEntry.ParentPosition);
            }

            return result;
        }
        #endregion  Methods

        #region Static methods

        /// <summary>
        /// Lists the full paths of files matching "folder\pattern". For example "C:\x\*.mdf" splits
        /// into folder "C:\x" and pattern "*.mdf", and "C:\x\" gives an empty pattern that becomes
        /// "*.*". An empty input or a missing folder yields an empty list, not an exception.
        /// </summary>
        public static List<string> GetFiles(string dirAndPattern, bool recursive)
        {
            var files = new List<string>();
            if (!string.IsNullOrEmpty(dirAndPattern))
            {
                var dirName = Path.GetDirectoryName(dirAndPattern);
                var pattern = Path.GetFileName(dirAndPattern);
                if (string.IsNullOrEmpty(pattern)) pattern = "*.*";

                var dirInfo = new DirectoryInfo(dirName);
                if (dirInfo.Exists)
                {
                    var searchOption = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    var dirFiles = dirInfo.GetFiles(pattern, searchOption);
                    foreach (var file in dirFiles)
                    {
                        files.Add(file.FullName);
                    }
                }
            }

            return files;
        }

        /// <summary>
        /// Works like GetFiles but returns the full paths of matching subfolders; with recursive
        /// set, folders at every depth below the base folder are included.
        /// </summary>
        public static List<string> GetDirectories(string dirAndPattern, bool recursive)
        {
            var directories = new List<string>();
            if (!string.IsNullOrEmpty(dirAndPattern))
            {
                var dirName = Path.GetDirectoryName(dirAndPattern);
                var pattern = Path.GetFileName(dirAndPattern);
                if (string.IsNullOrEmpty(pattern)) pattern = "*.*";

                var dirInfo = new DirectoryInfo(dirName);
                if (dirInfo.Exists)
                {
                    var searchOption = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    var dirFolders = dirInfo.GetDirectories(pattern, searchOption);
                    foreach (var folder in dirFolders)
                    {
                        directories.Add(folder.FullName);
                    }
                }
            }

            return directories;
        }

        /// <summary>
        /// Returns the newest LastWriteTime among the matching files, or DateTime.MinValue when the
        /// input is empty, the folder is missing or no file matches. It also changes files: any
        /// read-only file has its attributes replaced by Archive alone.
        /// </summary>
        public static DateTime GetLastFileChange(string dirAndPattern, bool recursive)
        {
            DateTime lastChange = DateTime.MinValue;
            if (!string.IsNullOrEmpty(dirAndPattern))
            {
                var dirName = Path.GetDirectoryName(dirAndPattern);
                var pattern = Path.GetFileName(dirAndPattern);
                if (string.IsNullOrEmpty(pattern)) pattern = "*.*";

                var dirInfo = new DirectoryInfo(dirName);
                if (dirInfo.Exists)
                {
                    var searchOption = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    var files = dirInfo.GetFiles(pattern, searchOption);
                    foreach (var file in files)
                    {
                        if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            // entfernen nicht mehr moeglich??
                            file.Attributes = FileAttributes.Archive; // Neuanlage alle Attribute re-setzen
                        }
                        // Only strictly newer times replace the running maximum, so with files
                        // written at 10:00 and 11:00 the result is 11:00.
                        if (file.LastWriteTime > lastChange) lastChange = file.LastWriteTime;
                    }
                }
            }

            return lastChange;
        }


        /// <summary>
        /// Loescht die Dateien mit dem Mosaik-Charakter bzw. das Verzeichnis
        /// </summary>
        /// <param name="dirAndPattern">zu loeschender Verzeichnis + Mosaik</param>
        /// <param name="recursive">Unter-Verzeichnisse auch loeschen</param>
        public static void DeleteFilesAndDirectory(string dirAndPattern, bool recursive)
        {
            // The trace records the pattern and whether the delete is recursive (1 or 0), and
            // every per-file or per-folder failure is added to it as extra text instead of
            // stopping the run.
            using (var rttArguments = new TraceScope(TracingOpcodes.DeleteDirectory, dirAndPattern, recursive ? 1 : 0))
            {
                if (!string.IsNullOrEmpty(dirAndPattern))
                {
                    // The input falls into one of three cases: a pattern containing "*", an
                    // existing directory, or an existing file. For "C:\x\*.tmp" the root is "C:\x"
                    // with pattern "*.tmp"; for the directory "C:\x" the pattern is "*.*"; for the
                    // file "C:\x\a.txt" the root is "C:\x" with pattern "a.txt".
                    bool noDir = dirAndPattern.Contains("*");
                    bool isDirDir = !noDir && Directory.Exists(dirAndPattern);
                    bool isDirFile = !noDir && File.Exists(dirAndPattern);
                    // The root folder itself counts as a delete target only for a non-pattern,
                    // non-file path deleted recursively. A nonexistent path without "*" is then
                    // used directly as the root and simply skipped, because the folder does not
                    // exist.
                    bool deleteRootDir = noDir || isDirFile ? false : recursive;
                    bool delFound = false;

                    // When the input names the directory itself, that directory becomes the root;
                    // otherwise its parent does, and the last path part serves as the pattern.
                    string rootFolder = isDirDir || deleteRootDir ? dirAndPattern : Path.GetDirectoryName(dirAndPattern);
                    string pattern = isDirDir || deleteRootDir ? null : Path.GetFileName(dirAndPattern);
                    if (string.IsNullOrEmpty(pattern))
                        pattern = "*.*";

                    var dirInfo = new DirectoryInfo(rootFolder);
                    if (dirInfo.Exists)
                    {
                        var searchOption = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                        try
                        {
                            // A failure while listing the files is swallowed, and the steps below
                            // still run on whatever remains in the folder.
                            var files = dirInfo.GetFiles(pattern, searchOption);
                            foreach (var file in files)
                            {
                                try
                                {
                                    // Set before the delete is attempted, so a file that could not
                                    // be deleted still allows empty subfolders to be removed
                                    // afterwards.
                                    delFound = true; // better deletion check
                                    // A read-only file cannot be deleted through FileInfo.Delete,
                                    // so its attributes are first replaced by Archive alone.
                                    if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                    {
                                        // entfernen nicht mehr moeglich??
                                        file.Attributes = FileAttributes.Archive; // Neuanlage alle Attribute re-setzen
                                    }
                                    file.Delete();
                                }
                                catch (Exception ex)
                                {
                                    rttArguments.ExtraTrace(ex.Message);
                                }
                            }
                        }
                        catch (Exception)
                        { }

                        if (recursive)
                        {
                            // Subfolders are cleaned only when the whole directory is the target
                            // or when at least one matching file was found, so a pattern that
                            // matched nothing leaves the folder tree untouched.
                            if (isDirDir || deleteRootDir || delFound)
                            {
                                try
                                {
                                    // now delete empty folders in case of
                                    // explicit deletion of 3dev_temp or deletion founds files in folder before
                                    var dirFolders = dirInfo.GetDirectories("*.*", searchOption);
                                    foreach (var folder in dirFolders)
                                    {
                                        rttArguments.ExtraTrace(folder.FullName);
                                        if (folder.Exists)
                                        {
                                            // A subfolder is deleted with its whole subtree only
                                            // when no file remains anywhere below it, so folders
                                            // that still hold unmatched files are kept.
                                            if (folder.GetFiles("*.*", SearchOption.AllDirectories).Length == 0)
                                            {
                                                try
                                                {
                                                    folder.Delete(true);
                                                }
                                                catch (Exception ex)
                                                {
                                                    rttArguments.ExtraTrace(ex.Message);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                { }
                            }
                        }
                        // The root is also tried for a wildcard pattern. DirectoryInfo.Delete
                        // without arguments fails on a folder that is not empty, and that failure
                        // is only traced, so the root disappears only if the earlier steps emptied
                        // it.
                        if (isDirDir || deleteRootDir || noDir)
                        {
                            rttArguments.ExtraTrace(dirInfo.FullName);
                            // delete main root folder too
                            // that is only done when the main folder is explicit directly set
                            try
                            {
                                dirInfo.Delete();
                            }
                            catch (Exception ex)
                            {
                                rttArguments.ExtraTrace(ex.Message);
                            }
                        }
                    }
                }

                // Done runs after all cases, including an empty input, because no exception can
                // escape the guarded delete steps above.
                rttArguments.Done();
            }
        }

        /// <summary>
        /// delete DatabaseFolder corrects not complete databases with *.mdf, but no *.ldf
        /// </summary>
        public static void DeleteDBFilesAndDirectory(IDbManager dbManager, DatabaseInfo dbInfo, string delPath, bool withSubfolder, bool closeConnections)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(dbManager, "dbManager");

            using (TraceScope rttArguments = new TraceScope(TracingOpcodes.DeleteDirectory, delPath, withSubfolder ? 1 : 0, closeConnections ? 1 : 0))
            {
                if (Directory.Exists(delPath))
                {
                    dbManager.ClearConnectionPools(dbInfo);

                    var dbConn = dbManager.GetTorderelConnection(dbInfo);
                    IDatabaseManager dbManagerNative = dbConn.DatabaseManager;
                    dbManagerNative.DetachDatabasesInFolder(delPath, closeConnections, withSubfolder);
                    // The detach must come before the delete call, because a database that is
                    // still attached keeps its files in use.
                    IDeleteDatabasesResult result = dbManagerNative.DeleteDatabasesInFolder(delPath, withSubfolder);

                    // Leftover files are cleared only when the delete result reports that every
                    // database was deleted; a null or partial result leaves the folder as it is.
                    if (result != null && result.HasDeletedAllDatabases)
                    {
                        // ggf. noch verbliebene reinraeumen
                        DatabaseAccess.DeleteFilesAndDirectory(delPath, withSubfolder);
                    }
                }

                rttArguments.Done();
            }
        }

        /// <summary>
        /// Creates the folder together with any missing parents by recursing to the parent first.
        /// For "C:\a\b\c" where only "C:\a" exists, "C:\a\b" is created before "C:\a\b\c". The loop
        /// ends once the folder exists.
        /// </summary>
        private static void CreateDirectory(string dirName)
        {
            Guard.ArgumentNotNullOrEmptyString(dirName, "dirName");
            while (!Directory.Exists(dirName))
            {
                CreateDirectory(Path.GetDirectoryName(dirName));
                Directory.CreateDirectory(dirName);
            }
        }


        /// <summary>
        /// Copies one file and overwrites any existing target, after creating the target folder and
        /// its parents when they are missing.
        /// </summary>
        private static void CopyFile(string srcFile, string destFile)
        {
            Guard.ArgumentNotNullOrEmptyString(srcFile, "srcFile");
            Guard.ArgumentNotNullOrEmptyString(destFile, "destFile");

            using (TraceScope rttArguments = new TraceScope(TracingOpcodes.CopyFile, srcFile))
            {
                rttArguments.SetText(destFile);

                CreateDirectory(Path.GetDirectoryName(destFile));
                File.Copy(srcFile, destFile, true);

                rttArguments.Done();
            }
        }

        /// <summary>
        /// Copies every file under srcDir to the same relative path under destDir, and with
        /// withSubfolder set this includes files in subfolders. A missing source folder copies
        /// nothing and raises no error.
        /// </summary>
        public static void CopyFilesAndDirectory(string srcDir, string destDir, bool withSubfolder)
        {
            Guard.ArgumentNotNullOrEmptyString(srcDir, "srcDir");
            Guard.ArgumentNotNullOrEmptyString(destDir, "destDir");

            using (TraceScope rttArguments = new TraceScope(TracingOpcodes.CopyDirectory, srcDir))
            {
                rttArguments.SetText(destDir);

                if (Directory.Exists(srcDir))
                {
                    var files = DatabaseAccess.GetFiles(Path.Combine(srcDir, "*.*"), withSubfolder);
                    foreach (var file in files)
                    {
                        // The +1 skips the separator that follows srcDir. With srcDir "C:\s" and
                        // file "C:\s\sub\a.txt" this gives "sub\a.txt", which becomes
                        // "D:\d\sub\a.txt" for destDir "D:\d". srcDir is therefore expected
                        // without a trailing separator.
                        string strippedSrcFile = file.Substring(srcDir.Length + 1);
                        CopyFile(
                            Path.Combine(srcDir, strippedSrcFile),
                            Path.Combine(destDir, strippedSrcFile)
                            );
                    }
                }

                rttArguments.Done();
            }
        }

        /// <summary>
        /// Makes a random name. Path.GetRandomFileName returns an eight-plus-three name, and
        /// removing its dot leaves eleven characters. With oldname "C:\b\data.zip" the result is
        /// "C:\b\data-" plus those characters plus ".zip", in the same folder. Without oldname it
        /// is the bare random text plus "." and defExtension, which falls back to "squ" when null.
        /// </summary>
        public static string GetRandomFileName(string oldname, string defExtension)
        {
            string newRandomFilename = Path.GetRandomFileName();
            newRandomFilename = newRandomFilename.Replace(".", string.Empty);
            if (!string.IsNullOrEmpty(oldname))
            {
                string directory = null;
                string filename = null;
                string extension = null;
                directory = Path.GetDirectoryName(oldname);
                filename = Path.GetFileNameWithoutExtension(oldname);
                extension = Path.GetExtension(oldname);
                newRandomFilename = Path.Combine(directory, filename + "-" + newRandomFilename + extension);
            }
            else
            {
                newRandomFilename += ("." + (defExtension ?? "squ"));
            }
            return newRandomFilename;
        }
        #region Tmp Dir
        public static string GetTmpSubDir(string dirOffset)
        {
            return Path.GetRandomFileName();
        }
        /// <summary>
        /// Builds a fresh random folder path under dirOffset, or under the user's temp path plus
        /// "IRWBM" when dirOffset is empty. The folder itself is not created here.
        /// </summary>
        public static string GetTmpDir(string dirOffset)
        {
            if (string.IsNullOrEmpty(dirOffset))
            {
                dirOffset = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IRWBM");
            }
            return Path.Combine(dirOffset, GetTmpSubDir(dirOffset));
        }

        #endregion
        #region ZIP

        /// <summary>
        /// Records a path only when it is non-empty and an existing directory; the list is created
        /// on the first valid path, so it stays null until then.
        /// </summary>
        public void AddDeletePath(string path)
        {
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                if (this.delPathList == null) this.delPathList = new List<string>();
                this.delPathList.Add(path);
            }
        }

        /// <summary>
        /// Packs the items named in strItemList into strZIPFile and returns the archive component's
        /// error code. The old-style component is created on first use and then kept in a field for
        /// later calls, while the newer one is created for each call and disposed when the call
        /// ends.
        /// </summary>
        public int Zip(string strZIPFile, string strItemList, int bRecursive)
        {
            using (var rttArguments = new TraceScope(TracingOpcodes.Zip, strItemList + " >> " + strZIPFile))
            {
                int retVal = 0;
                try
                {
                    if (DiensteService.Setup.SetupXml.UseOldStyleDynaZip)
                    {
                        if (dynazip == null) dynazip = new DzsDZipClass();
                        retVal = dynazip.Zip(strZIPFile, strItemList, bRecursive);
                    }
                    else
                    {
                        using (global::CDZipSNET zipSNET = new global::CDZipSNET()) // stellt sicher, dass das CDZipSNET-Objekt des VIP-Experten die Datei wieder freigibt
                        {
                            zipSNET.ZIPFile = strZIPFile;
                            zipSNET.ItemList = strItemList;
                            zipSNET.QuietFlag = true;
                            zipSNET.EncryptFlag = false;
                            zipSNET.EncryptCode = null;
                            zipSNET.CompressionFactor = 5;

                            // A nonzero bRecursive adds subfolders and keeps their relative paths
                            // in the archive; zero stores the items without directory names.
                            if (bRecursive != 0)
                            {
                                zipSNET.RecurseFlag = true;
                                zipSNET.NoDirectoryNamesFlag = false;
                                zipSNET.ZipSubOptions = CDZipSNET.ZIPSUBOPTION.ZS_ApplyZIPSUBOptionToDirectories;
                            }
                            else
                            {
                                zipSNET.NoDirectoryNamesFlag = true;
                            }

                            // All options are set before ActionDZ is assigned, and the returned
                            // code is the ErrorCode read right after that assignment.
                            zipSNET.ActionDZ = CDZipSNET.DZACTION.DZ_Update;
                            retVal = zipSNET.ErrorCode;
                        }
                    }
                }
                catch (Exception ex)
                {
                    rttArguments.ExtraTrace(ex.Message);
                    throw;
                }
                rttArguments.SetIntVal0(retVal);
                rttArguments.Done();

                return retVal;
            }
        }

        /// <summary>
        /// Extracts the items matching strItemList from strZIPFile into strDestination and returns
        /// the component's error code. It uses the same choice between the old-style component and
        /// the newer one as Zip.
        /// </summary>
        public int Unzip(string strZIPFile, string strItemList, string strDestination, int bOverWrite, int bRecursive)
        {
            using (var rttArguments = new TraceScope(TracingOpcodes.UnZip, String.Concat(strZIPFile, " >> ", strDestination, " >> ", strItemList)))
            {
                int retVal = 0;
                try
                {
                    if (DiensteService.Setup.SetupXml.UseOldStyleDynaZip)
                    {
                        if (dynazip == null) dynazip = new DzsDZipClass();
                        retVal = dynazip.Unzip(strZIPFile, strItemList, strDestination, bOverWrite, bRecursive);
                    }
                    else
                    {
                        CDUnZipSNET o = new CDUnZipSNET();
                        try
                        {
                            o.ZIPFile = strZIPFile;
                            o.Filespec = strItemList;
                            o.Destination = strDestination;
                            o.QuietFlag = true;
                            o.DecryptFlag = false;
                            o.DecryptCode = null;
                            // The newer path sets its own extract options instead of taking them
                            // from the parameters. It always overwrites, and it keeps directory
                            // names only when bRecursive is nonzero.
                            o.OverwriteFlag = true;
                            o.NoDirectoryNamesFlag = true;
                            o.NoDirectoryItemsFlag = true;
                            // An index of -1 together with Filespec selects the entries by name
                            // pattern rather than by position.
                            o.UnZIPIndex = -1;
                            if (bRecursive != 0)
                            {
                                o.RecurseFlag = true;
                                o.NoDirectoryNamesFlag = false;
                            }
                            else
                            {
                                o.NoDirectoryNamesFlag = true;
                            }
                            o.ActionDZ = CDUnZipSNET.DUZACTION.DUZ_Extract;
                            retVal = o.ErrorCode;
                        }
                        finally
                        {
                            // The extractor is disposed in finally, so the archive file is
                            // released even when setting an option throws.
                            if (o != null) o.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    rttArguments.ExtraTrace(ex.Message);
                    throw;
                }
                rttArguments.SetIntVal0(retVal);
                rttArguments.Done();

                return retVal;
            }
        }

        #endregion
        #endregion

        #region Opt-In-Sicherung

        /// <summary>
        /// Builds the SQL text that limits rows to a transaction-number window, optionally
        /// qualified with a table name. An empty string means no limit and is returned when min
        /// &lt;= 1 and max reaches MaxDelVersionValue. For tabName "T", min 1 and max 9 the result
        /// is "(T.InsVersion &lt;= 9)", which keeps everything inserted up to 9. For min 5 and max
        /// 9 it keeps rows inserted within 5..9, plus rows inserted before 5 whose DelVersion falls
        /// within 5..9.
        /// </summary>
        public static string GetTransactionNumerAsWhere(string tabName, int minTransactionNumber, int maxTransactionNumber)
        {
            StringBuilder strBuilder = new StringBuilder();
            if (minTransactionNumber > 1 || maxTransactionNumber < (int)DataAccessConstants.MaxDelVersionValue)
            {
                string tabPart = string.Empty;
                if (!string.IsNullOrEmpty(tabName))
                {
                    tabPart = tabName + ".";
                }
                if (minTransactionNumber <= 1)
                {
                    // Fall Vollsicherung (inkl. Informationen)
                    strBuilder.AppendFormat("({1}InsVersion <= {0})", maxTransactionNumber, tabPart);
                }
                else
                {
                    strBuilder.AppendFormat("(({2}InsVersion >= {0} AND {2}InsVersion <= {1}) ", minTransactionNumber, maxTransactionNumber, tabPart);
                    // Fall Datensatz ist im Zeitraum geloescht worden und im selbigen Zeitraum neu eingegeben
                    strBuilder.AppendFormat("or ({2}InsVersion < {0} AND ({2}DelVersion >= {0} AND {2}DelVersion <= {1})))", minTransactionNumber, maxTransactionNumber, tabPart);
                }
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Builds the same window as the string overload, but as a condition object on the given
        /// table. It returns null when either service or table is null, or when the window covers
        /// everything, so callers must check for null before adding it.
        /// </summary>
        public static IOrCondition GetTransactionNumerAsWhere(ISqlStatementService selectionService, ITable table, int minTransactionNumber, int maxTransactionNumber)
        {
            IOrCondition transNrWhereCondition = null;
            if (selectionService != null && table != null)
            {
                if (minTransactionNumber > 1 || maxTransactionNumber < (int)DataAccessConstants.MaxDelVersionValue)
                {
                    transNrWhereCondition = selectionService.CreateOrCondition();
                    IField insField = table.CreateField("InsVersion");
                    IField delField = table.CreateField("DelVersion");

                    if (minTransactionNumber <= 1)
                    {
                        // Fall Vollsicherung (inkl. Informationen)
                        transNrWhereCondition.Add(insField.Compare(maxTransactionNumber, CompareType.Le));
                    }
                    else
                    {
                        transNrWhereCondition.Add(insField.Compare(minTransactionNumber, CompareType.Ge).And(insField.Compare(maxTransactionNumber, CompareType.Le)));
                        // Fall Datensatz ist im Zeitraum geloescht worden und im selbigen Zeitraum neu eingegeben
                        transNrWhereCondition.Add(insField.Compare(minTransactionNumber, CompareType.Lt).And(delField.Compare(minTransactionNumber, CompareType.Ge).And(delField.Compare(maxTransactionNumber, CompareType.Le))));
                    }
                }
            }
            return transNrWhereCondition;
        }

        /// <summary>
        /// Holds one row of GetLastUsedTransactionNr: the highest insert and delete numbers, plus
        /// the grouping value as text, which stays null when no grouping column is used.
        /// </summary>
        public struct CheckResult
        {
            public int maxInsVersion;
            public int maxDelVersion;
            public string value;
        }

        /// <summary>
        /// Holt die Werte der groesten Transaktionsnummern fuer die Check-Methoden
        /// </summary>
        private List<CheckResult> GetLastUsedTransactionNr(DatabaseInfo dbInfo, DnstMetadataSelection dnstSelection, string tableName, string groupBy, KeyValueList filterValueList, int minTransactionNumber, int maxTransactionNumber)
        {
            // Selects the highest InsVersion and DelVersion, optionally per value of the groupBy
            // column. It keeps only groups that have an insert or a delete at or above
            // minTransactionNumber, so an empty list means nothing changed within the window.
            var list = new List<CheckResult>();
            bool useGroupBy = groupBy != null;
            // Column positions depend on grouping: with groupBy, column 0 is the group value, 1 is
            // InsVersion and 2 is DelVersion; without it, InsVersion is 0 and DelVersion is 1.
            int no = useGroupBy ? 1 : 0; // Index InsVersion
            int no2 = no + 1; // Index DelVersion

            // Invariant culture keeps the number free of group separators when it is placed into
            // the SQL text below.
            string maxTransactionNumberAsString = maxTransactionNumber.ToString(CultureInfo.InvariantCulture);

            ISelectStatement selStmt = this.SelectionService.CreateSelectStatement();

            if (!string.IsNullOrEmpty(tableName))
            {
                // An explicit table name replaces the FROM clause of the metadata's current
                // selection.
                selStmt.From = this.SelectionService.CreateExtendedDataSource(tableName);
            }
            else
            {
                selStmt.From = dnstSelection.CurrentDbSelection.From;
            }
            
            if (useGroupBy)
            {
                // Umwege indem davor schon als IField gewrapped waere
                selStmt.SelectFields.AddField(groupBy);
            }
            selStmt.SelectFields.AddField("InsVersion");
            // A deletion after the window counts as no deletion. With max 9, a row with DelVersion
            // 12 reports 0 here, so it cannot make the group look changed within the window.
            selStmt.SelectFields.Add(this.SelectionService.CreateValueField("(case when DelVersion>" + maxTransactionNumberAsString + " then 0 else DelVersion end)", "DelVersion"));

            dnstSelection.AddToWhere(this, selStmt.From, selStmt.Where, filterValueList);

            // The window filter is only added when it restricts anything, so for a full range the
            // query reads every row that passes the metadata filter.
            var minMaxClause = DatabaseAccess.GetTransactionNumerAsWhere(this.SelectionService, selStmt.From as ITable, minTransactionNumber, maxTransactionNumber);
            if (minMaxClause != null)
            {
                selStmt.Where.And.Add(minMaxClause);
            }
            #region optimize
            /* optimize the statement */
            ITable subTable = selStmt.AsTable("t");
            ISelectStatement optimizedSelStmt = this.SelectionService.CreateSelectStatement();
            optimizedSelStmt.From = subTable;
            if (useGroupBy)
            {
                IField groupField = subTable.CreateField(groupBy);
                optimizedSelStmt.SelectFields.Add(groupField);
                optimizedSelStmt.GroupFields.Add(groupField);
                optimizedSelStmt.SortFields.Add(groupField.AsSortField(SortOrder.Ascending));
            }
            optimizedSelStmt.SelectFields.Add(this.SelectionService.CreateValueField("max(InsVersion)", "InsVersion"));
            optimizedSelStmt.SelectFields.Add(this.SelectionService.CreateValueField("max(DelVersion)", "DelVersion"));
            #endregion
            using (IDataReader reader = this.ExecuteReader(dbInfo, optimizedSelStmt))
            {
                while (reader.Read())
                {
                    CheckResult res = new CheckResult();

                    // NULL maxima, as from an aggregate over no rows, are read as 0.
                    res.maxInsVersion = reader.IsDBNull(no) ? 0 : reader.GetInt32(no);
                    res.maxDelVersion = reader.IsDBNull(no2) ? 0 : reader.GetInt32(no2);
                    if (useGroupBy)
                    {
                        res.value = reader.GetValue(0).ToString();
                    }
                    // For example, with min 5, a group with maxInsVersion 4 and maxDelVersion 0 is
                    // dropped, while one with maxDelVersion 6 is kept.
                    if (res.maxInsVersion >= minTransactionNumber || res.maxDelVersion >= minTransactionNumber)
                    {
                        list.Add(res);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns 1 when there is data to back up, -1 when there is none, and 0 when the
        /// change-log check found nothing and the fallback row check was also empty. Versioned data
        /// is decided by transaction numbers; other data, and change-log data on a full backup
        /// without changes, is decided by whether the current selection returns at least one row.
        /// </summary>
        public int ExistChanges(DnstMetadataSelection dnstSelection, DatabaseInfo dbInfo, Guid destinationId, Ordnungsbegriff ob, string objektName, KeyValueList filterValueList, string groupBy, int minTransactionNumber, int maxTransactionNumber)
        {
            int result = 0;
            bool useNormalExistChangesCheck = true;

            // es wird immer zunaechst die Aenderungsmarker-Tabelle ggf. geprueft, wenn diese vorhanden ist
            if (result == 0) // noch keine Entscheidung getroffen
            {
                List<CheckResult> lastUsedTransNrs = null;
                #region CheckMode = ChangeLog
                // Ausnahme: es gibt eine ChangeLog-Tabelle in der dann die entspr. Bewegungsdaten aufgezeichnet sind
                if (dnstSelection.IsVersionizedData && dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeLog)
                {
                    //! Werden die Daten eindeutig in das Mandanten-Verzeichnis abgelegt,
                    //!	kann man diese Tabelle leichter abfragen
                    lastUsedTransNrs = GetLastUsedTransactionNr(dbInfo, dnstSelection, null, groupBy, filterValueList, minTransactionNumber, maxTransactionNumber);
                    // In change-log mode a full backup (min <= 1) with no recorded changes still
                    // goes on to the row check below; an incremental one stops at -1.
                    result = lastUsedTransNrs.Count > 0 ? 1 : -1;
                    if (lastUsedTransNrs.Count > 0)
                    {
                        // was zu sichern ist
                        result = 1;
                        useNormalExistChangesCheck = false;
                    }
                    else
                    {
                        // nichts Neues zu sichern
                        result = -1;
                        if (minTransactionNumber > 1)
                        {
                            useNormalExistChangesCheck = false;
                        }
                    }
                }
                #endregion
                #region CheckMode <> ResultSet
                else if (dnstSelection.IsVersionizedData && dnstSelection.Existence.CheckMode != ExistenceCheck.ResultSet)
                {
                    // Versioned data in any mode other than change log or result set is decided by
                    // transaction numbers alone, and the row check is skipped.
                    lastUsedTransNrs = GetLastUsedTransactionNr(dbInfo, dnstSelection, null, groupBy, filterValueList, minTransactionNumber, maxTransactionNumber);
                    result = lastUsedTransNrs.Count > 0 ? 1 : -1;
                    useNormalExistChangesCheck = false;
                }
                #endregion
            }

            if (useNormalExistChangesCheck)
            {
                // The current selection is cloned, so that setting Top and adding the filter do
                // not change the metadata's own statement.
                ISelectStatement selStmt = dnstSelection.CurrentDbSelection.Clone();
                // Reading a single row is enough to tell whether any matching data exists.
                selStmt.Top = 1; // IRWDEV-21937 #3 also use TopClause

                dnstSelection.AddToWhere(this, selStmt.From, selStmt.Where, filterValueList);

                using (var dataReader = this.ExecuteReader(dbInfo, selStmt))
                {
                    result = dataReader.Read() ? 1 : -1;
                    // An empty result in change-log mode gives 0 instead of -1, so an empty
                    // change-log table is not taken to mean that nothing changed.
                    if (result < 0 && dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeLog)
                    {
                        // Fallback, wenn Aenderungsmarker-Tabelle nicht gefuellt ist
                        result = 0;
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
