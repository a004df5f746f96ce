/*
 * Deletes client data that has been migrated, for three application types: 340 (KaReWe years), 380
 * (Kost systems) and 360 (Anlag clients). CheckTrafoStatus first builds the list of deletable
 * entries by checking the migration flag of each client, year or system. DelMigratedWin then sends
 * each entry to the matching DelMigrated method. Each of these sets an application-specific lock,
 * deletes the rows through one batch of SQL or a stored procedure, removes the data folders, and
 * releases the lock. A successful deletion is then recorded in the Bestandsprotokoll. Lock state
 * lives in instance stacks and fields, so each Set call must be paired with its Remove call on the
 * same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Validation;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Data;
using Torderel.Irw.Kernel;
using System.Data.SqlClient;
using System.Globalization;
using System.Data;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// ServiceObject des Plug-Ins die verfügbaren Bestandsdienste.
    /// </summary>
    [Service(typeof(IBestandsdiensteWinService), AddOnDemand = true)]
    public class BestandsdiensteWinService : BestandsdiensteService, IBestandsdiensteWinService
    {
        /// <summary>
        /// Assigned as DatabaseUser on every DatabaseInfo that DelMigratedWin and CheckTrafoStatus
        /// build; the SQL text below writes the schema name literally instead of reading this
        /// constant.
        /// </summary>
        public const string DbUser = "TORDEREL";

        /// <summary>
        /// stmt1 to stmt4 are joined, in that order, into one T-SQL batch. stmt1 declares the
        /// variables that the lookups written between stmt1 and stmt2 fill with values.
        /// </summary>
        private const string stmt1 = "declare @tabschema varchar(128);declare @tabname varchar(128);declare @stmt nvarchar(2048);declare @bnr int;declare @mnr int;declare @mdtIdVw int;";
        /// <summary>
        /// The cursor walks every base table in the TORDEREL schema that has a BMId column, except
        /// u_dzs_BMIdTab, which is left out of the sweep so that its rows stay in place.
        /// </summary>
        private const string stmt2 = "declare MetadataCursor CURSOR FOR select distinct table_schema, table_name from INFORMATION_SCHEMA.columns where column_name='BMId' and table_name in (select table_name from INFORMATION_SCHEMA.TABLES where table_schema='TORDEREL' and table_type='BASE TABLE') and table_name<>'u_dzs_BMIdTab';" +
            "OPEN MetadataCursor; FETCH NEXT FROM MetadataCursor INTO @tabschema, @tabname; WHILE @@FETCH_STATUS = 0 ";
        /// <summary>
        /// Leaves the dynamic statement open after the BMId value, so the caller must append its
        /// own filter, ending with ';'. Example: MdtId 123 and WBNr 5 build "delete TORDEREL.t
        /// where BMId=123 and WBId=5" for each table t.
        /// </summary>
        private const string stmt3 = " BEGIN set @stmt = N'delete ' + @tabschema + '.' + @tabname + ' where BMId=' + convert(varchar(30),{0})";
        /// <summary>
        /// Runs the statement built for the current table, then fetches the next one. After the
        /// last table it closes and deallocates the cursor.
        /// </summary>
        private const string stmt4 = "\texecute sp_executesql @stmt;" +
            "\tFETCH NEXT FROM MetadataCursor INTO @tabschema, @tabname; END CLOSE MetadataCursor;DEALLOCATE MetadataCursor;";

        /// <summary>
        /// Comma-separated firm numbers built by SetLockKost. DelMigratedKor and RemoveLockKost
        /// read it afterwards, so SetLockKost must run first for the same Ordnungsbegriff.
        /// </summary>
        private string KostFirmStr;
        /// <summary>
        /// Firm numbers of the current Kost system, filled by SetLockKost and read by DeleteKostDir
        /// and by the guard in RemoveLockKost.
        /// </summary>
        private ArrayList KostFirmNumList;

        /// <summary>
        /// Set for each Ordnungsbegriff by DelMigratedWin and CheckTrafoStatus from "VerwaltTyp".
        /// It selects both the DatabaseName and the branch these methods take.
        /// </summary>
        public int AnwendungsTyp { get; set; }

        /// <summary>
        /// Maps AnwendungsTyp to a database file name: 340 gives "kr.mdf", 360 gives
        /// "WinAnlag.mdf", 380 gives "Kr.mdf". Any other value yields "unbekannt".
        /// </summary>
        public string DatabaseName
        {
            get
            {
                string dbName = "unbekannt";
                if (AnwendungsTyp == 340)
                {
                    // KaReWe
                    dbName = "kr.mdf";
                }
                else if (AnwendungsTyp == 360)
                {
                    // Anlag
                    dbName = "WinAnlag.mdf";
                }
                else if (AnwendungsTyp == 380)
                {
                    // Kost
                    dbName = "Kr.mdf";
                }
                return dbName;
            }
        }

        /// <summary>
        /// Always true, so SetLockKrw passes true and RemoveLockKrw passes false to
        /// SetOrRemoveZgvLock.
        /// </summary>
        public bool SetLock
        {
            get { return true; }
        }

        /// <summary>
        /// Always true; passed to DatabaseAccess.DeleteFilesAndDirectory for every folder this
        /// class removes.
        /// </summary>
        public bool WithSubDir
        {
            get { return true; }
        }

        #region injected interface attributes

        [ServiceDependency]
        private IConnectionManager connectionManager { get; set; }

        #endregion

        [InjectionConstructor]
        public BestandsdiensteWinService([ServiceDependency] IConnectionManager connectionManager)
        {
            this.connectionManager = connectionManager;
        }

        #region Migrierten Bestand löschen

        /// <summary>
        /// Handles each Ordnungsbegriff on its own. A failure is added to the returned result and
        /// the loop moves on to the next entry, so one locked or failing entry does not stop the
        /// others. The returned Value starts as true and is not changed here.
        /// </summary>
        public ServiceResultBestandsdienste<bool> DelMigratedWin(DatabaseInfo dbInfoIrw, OrdnungsbegriffCollection obCol, ProgressHandler progressHandler)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            // A single DatabaseInfo is reused and overwritten for every entry, so each sub-method
            // sees the path and database of the current entry only.
            DatabaseInfo dbInfo = new DatabaseInfo();
            Guard.ArgumentNotNull(obCol, "obCol");
            foreach (Ordnungsbegriff ob in obCol)
            {
                AnwendungsTyp = Convert.ToInt32(ob.AsKeyValueList().GetValue("VerwaltTyp"), CultureInfo.InvariantCulture);
                // Only 340, 360 and 380 pass this guard. The if/else chain below has no branch for
                // any other value.
                Guard.ArgumentMatchesCondition(AnwendungsTyp == 340 || AnwendungsTyp == 360 || AnwendungsTyp == 380, "AnwendungsTyp");
                Guard.ArgumentNotNullOrEmptyString(ob.Datapath, "ob.Datapath");
                dbInfo.Datapath = ob.Datapath;
                // Reads the AnwendungsTyp set two lines above, so these assignments must stay
                // after it.
                dbInfo.DatabaseName = DatabaseName;
                dbInfo.DatabaseUser = DbUser;

                string obName = ob.GetOBName(Ordnungsbegriff.PresentationMode.MandantExt);
                ServiceResultBestandsdienste<bool> serviceResultMdtWin = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
                if (AnwendungsTyp == 340)
                {
                    // KaReWe Mandant
                    serviceResultMdtWin = DelMigratedKrw(dbInfo, ob, progressHandler, obName);
                }
                else if (AnwendungsTyp == 380)
                {
                    // Kost System
                    serviceResultMdtWin = DelMigratedKor(dbInfo, ob, progressHandler, obName);
                }
                else if (AnwendungsTyp == 360)
                {
                    // Anlag
                    serviceResultMdtWin = DelMigratedAnl(dbInfo, ob, progressHandler, obName);
                }
                // The Bestandsprotokoll is written only when the type-specific deletion reported
                // no error.
                if (serviceResultMdtWin.NoError())
                {
                    using (DatabaseAccess dba = new DatabaseAccess(this))
                    {
                        // Logs into the IRW database given by the caller, not the application
                        // database, with a new Ordnungsbegriff that copies Bnr, Mnr, ZmsdNr and
                        // Name. It passes code 117 and the data path of the deleted data.
                        dba.WriteBestandsprotokoll(dbInfoIrw, new Ordnungsbegriff(ob.Bnr, ob.Mnr) { ZmsdNr = ob.ZmsdNr, Name = ob.Name }, 117, dbInfo.Datapath, null, null);
                    }
                }
                else
                {
                    // The sub-result carries the error, with "Ordnungsbegriff" added to it, so the
                    // caller can see which entry failed.
                    serviceResult.Add(serviceResultMdtWin);
                }
            }
            return serviceResult;
        }

        #region Migierten Bestand Mandant AnlagenVerwaltung löschen
        /// <summary>
        /// In den Anlag-Systemverzeichnissen liegen folgende Tabellen:
        ///   in WinAnlag\: u_anl_MdtNUmzus, u_anl_MdtUser, u_anl_MdtWj, u_anl_MdtGlk
        ///                 sowie u_anl_InfoLoeschDb
        ///   in WinAnlag\<mdtId>: u_anl_AhOrg --> Tabelle ist selbstentleerend wird in diesem Modul nicht gelüscht
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <param name="ob">Mandant, löschen</param>
        /// <param name="progressHandler"></param>
        /// <returns></returns>
        public ServiceResultBestandsdienste<bool> DelMigratedAnl(DatabaseInfo dbInfo, Ordnungsbegriff ob, Torderel.Irw.Kernel.ProgressHandler progressHandler, string progressText)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            using (DatabaseAccess dba = new DatabaseAccess(this))
            {
                // The lock is checked before any change. If it cannot be set, nothing is deleted
                // and the conflict message 04536 is returned.
                progressHandler.SetProgress("Prüfe Anlag Sperren " + progressText);
                if(SetLockAnlag(dbInfo, ob, dba).Value)
                {
                    progressHandler.SetProgress("Lösche Anlag Mandant " + progressText);
                    // The deletion log row is written before the stored procedure runs, because it
                    // reads u_anl_MdtNumzus and u_anl_MdtWj, which still hold the client at this
                    // point.
                    serviceResult.Add(WriteProtokollAnlag(dbInfo, ob, dba));
                    if (serviceResult.NoError())
                    {
                        //  p_ANL_MdtDelete
                        ServiceResultBestandsdienste<int> serviceResult1 = dba.ExecuteStoredProcedure2(dbInfo, "TORDEREL.p_ANL_MdtDelete",
                            "@MdtId", ob.MdtId,
                            "@KzArt", 1);   // 1= Löschen
                        // A nonzero return value is taken as failure; its first error entry is tagged
                        // with the progress text and handed on.
                        if (serviceResult1.Value != 0)
                        {
                            serviceResult1.ErrorContainer[0].AdditionalValues.Add("Ordnungsbegriff", progressText);
                            serviceResult.ErrorContainer.Add(serviceResult1.ErrorContainer[0]);
                        }
                    }
                    // Runs whether or not the stored procedure succeeded, so the exclusive row
                    // inserted by SetLockAnlag is always removed on this path.
                    RemoveLockAnlag(dbInfo, ob, dba);
                }
                else
                {
                    ServiceResultBestandsdienste<int> serviceResult2 = GetMessage("04536", progressText, "ANLAG");
                    serviceResult.ErrorContainer.Add(serviceResult2.ErrorContainer[0]);
                }
            }
            return serviceResult;
        }

        /// <summary>
        /// Holds the ZGV locks in the order they were set. SetOrRemoveZgvLock pushes on success and
        /// pops and disposes on removal, so calls must pair in last-in-first-out order.
        /// </summary>
        private Stack<SafeZgvLock> zgvLocks = new Stack<SafeZgvLock>();
        /// <summary>
        /// Holds the Anlag exclusive lock for each SetLockAnlag call, so that RemoveLockAnlag can
        /// delete the row with the session id recorded here.
        /// </summary>
        private Stack<AnlagSperrItem> AnlagSperren = new Stack<AnlagSperrItem>();
        private struct AnlagSperrItem
        {
            public SperrTyp sperrTyp;
            public Int16 spid;
            public enum SperrTyp { AnlLeseSperre, AnlExklusivSperre};
            public AnlagSperrItem(SperrTyp typ, Int16 sessionId)
            {
                sperrTyp = typ;
                spid = sessionId;
            }
        }
        /// <summary>
        /// Uses u_anl_MdtUser as a lock table. Any row for the client with KzExclusiv 'E' or 'M'
        /// counts as a conflict and gives Value false. Otherwise the method inserts its own 'E' row
        /// and returns true.
        /// </summary>
        private ServiceResultBestandsdienste<bool> SetLockAnlag(DatabaseInfo dbInfo, Ordnungsbegriff ob, Exec.DatabaseAccess dbAccess)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            
            // @@spid is a smallint in SQL Server, which is why the scalar is cast to Int16. The id
            // is stored in ConnectionId so that this exact row can be deleted later.
            SqlCommand cmd = SqlDataAccessService.CreateCommand("SELECT @@spid", CommandType.Text);
            cmd.CommandTimeout = 0;
            Int16 sessionId = (Int16)SqlDataAccessService.ExecuteScalar(dbInfo, cmd);

            string cmdText = string.Format(CultureInfo.InvariantCulture,
                "SELECT UserName, Workstation FROM TORDEREL.u_anl_MdtUser WHERE MdtId={0} AND KzExclusiv IN ('E','M')", ob.MdtId);
            bool isLocked;
            using (IDataReader iDataReader = dbAccess.ExecuteReader(dbInfo, cmdText))
            {
                isLocked = iDataReader != null && iDataReader.Read();
            }
            // A single returned row is enough to refuse; the user and workstation columns are not
            // read.
            if (isLocked)        // MDA exklusiv oder exklusiv belegt
            {
                serviceResult.Value = false;
            }
            else
            {
                cmdText = "INSERT TORDEREL.u_anl_MdtUser (MdtId, WgId, AufrufDatum, KzExclusiv, UserName, ConnectionId, Workstation) " +
                    " VALUES({0}, 0, GETDATE(), 'E', 'TORDEREL (Löschtool)', {1}, '{2}');";
                // Writes the client id, the session id and the machine name into the INSERT. The
                // lock row is timestamped by GETDATE() on the server.
                cmdText = string.Format(CultureInfo.InvariantCulture, cmdText, ob.MdtId, sessionId, System.Environment.MachineName);
                dbAccess.ExecuteNonQuery(dbInfo, cmdText);
                // Pushed only on success, so a refused lock leaves the stack unchanged.
                AnlagSperren.Push(new AnlagSperrItem(AnlagSperrItem.SperrTyp.AnlExklusivSperre, sessionId));
            }
            return serviceResult;
        }
        /// <summary>
        /// Pops the most recent Anlag lock and deletes the matching 'E' row for this client and
        /// session. When the stack is empty, nothing happens.
        /// </summary>
        private ServiceResultBestandsdienste<bool> RemoveLockAnlag(DatabaseInfo dbInfo, Ordnungsbegriff ob, Exec.DatabaseAccess dbAccess)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            if (AnlagSperren.Count > 0)
            {
                AnlagSperrItem item = AnlagSperren.Pop();
                string cmdText = "DELETE TORDEREL.u_anl_MdtUser WHERE MdtId={0} AND KzExclusiv='E' AND ConnectionId={1};";
                cmdText = string.Format(CultureInfo.InvariantCulture, cmdText, ob.MdtId, item.spid);
                dbAccess.ExecuteNonQuery(dbInfo, cmdText);
            }
            return serviceResult;
        }
        private ServiceResultBestandsdienste WriteProtokollAnlag(DatabaseInfo dbInfo, Ordnungsbegriff ob, Exec.DatabaseAccess dbAccess)
        {
            ServiceResultBestandsdienste serviceResult = new ServiceResultBestandsdienste(ValidationManager);
            // Writes the log row only for a client-level Ordnungsbegriff with a nonzero MdtId. In
            // every other case it returns an empty result without touching the database.
            if (dbInfo != null && ob != null && ob.IsMandant() && ob.MdtId != 0 && dbAccess != null)
            {
                StringBuilder cmdText = new StringBuilder();
                cmdText.AppendFormat("insert TORDEREL.u_anl_InfoLoeschDb ");
                cmdText.AppendFormat("select bm.BeraterNr, bm.MandNr, getdate() as LoeschDat, '1' as LoeschKz, mm.WjAnf, mm.WjEnd, cast(null as smallint) as Bereich, ");
                // The Windows user name is written into the SQL literal with each single quote
                // doubled, so a name containing ' stays inside the string.
                cmdText.AppendFormat("       bm.ZmsdNr, wj.MdtNameKurz, '{0}' as UserName, cast(null as smallint) as BereichNeu ", Environment.UserName.Replace("'", "''"));
                cmdText.AppendFormat("from TORDEREL.u_anl_MdtNumzus as bm ");
                // The derived table mm reduces all business years of the client to the earliest
                // WjAnf and the latest WjEnd, giving a single row per client.
                cmdText.AppendFormat("join (select MdtId, min(WjAnf) as WjAnf, max(WjEnd) as WjEnd from TORDEREL.u_anl_MdtWj where mdtid={0} group by MdtId) as mm on bm.MdtId=mm.MdtId ", ob.MdtId);
                // Joining on the latest WjEnd takes MdtNameKurz from the newest business year. The
                // insert therefore writes one row that covers the full year range.
                cmdText.AppendFormat("join TORDEREL.u_anl_MdtWj as wj on bm.MdtId=wj.MdtId and mm.WjEnd=wj.WjEnd where bm.MdtId={0}", ob.MdtId);
                ServiceResultBestandsdienste<int> serviceResult1 = dbAccess.ExecuteNonQuery2(dbInfo, cmdText.ToString());
                serviceResult.Add(serviceResult1);
            }
            return serviceResult;
        }

        #endregion

        #region Migrierten Bestand System Kostenrechnung löschen
        /// <summary>
        /// Löscht das migrierte Kost-System eines Mandanten samt FM-Verzeichnissen.
        ///   Ist das System exklusiv belegt, wird die Meldung 04536 (AccessConflictInfo) geliefert.
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <param name="ob">Bestandseinheit</param>
        /// <param name="progressHandler"></param>
        /// <returns></returns>
        public ServiceResultBestandsdienste<bool> DelMigratedKor(DatabaseInfo dbInfo, Ordnungsbegriff ob, Torderel.Irw.Kernel.ProgressHandler progressHandler, string progressText)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            using (DatabaseAccess dba = new DatabaseAccess(this))
            {
                // Guards that the "KostSystemNr" value is present; the system number is used both
                // as the WBId filter and in the progress text.
                Object objWBNr = ob.AsKeyValueList().GetValue(GetKeyNameForKostSystemNr());
                Guard.ArgumentNotNull(objWBNr, "ob." + GetKeyNameForKostSystemNr());
                int WBNr = Convert.ToInt32(objWBNr, CultureInfo.InvariantCulture);
                // Appends the system number to the progress text; for example "Client A" with
                // system 5 becomes "Client A/5".
                progressText = progressText + "/" + Convert.ToString(WBNr, CultureInfo.InvariantCulture);

                progressHandler.SetProgress("Prüfe Kost Sperren " + progressText);
                // SetLockKost also fills KostFirmNumList and KostFirmStr, which the delete batch
                // and DeleteKostDir need. The lock is released by RemoveLockKost at the end of
                // this branch, whatever the outcome of the delete.
                if(SetLockKost(dbInfo, ob, dba).Value)
                {
                    progressHandler.SetProgress("Lösche Kost System " + progressText);

                    // p_TraKORActiveXClientDelete von VAL_Common_trafo.srv OHNE Bestandsprotokoll
                    StringBuilder cmdText = new StringBuilder();
                    cmdText.AppendFormat(stmt1, CultureInfo.InvariantCulture);
                    // Reads the adviser and client numbers for this BMId. The u_kor_7003 delete at
                    // the end of the batch uses them.
                    cmdText.AppendFormat("select @bnr=BerNr, @mnr=MdtNr from torderel.u_dzs_BMIdTab where BMId={0};", ob.MdtId, CultureInfo.InvariantCulture);
                    // @mdtIdVw becomes the BMId of the row with BerNr 0 and MdtNr 0. The
                    // u_kor_7003 rows for this client are stored under that BMId, not the client's
                    // own.
                    cmdText.AppendFormat("select @mdtIdVw=BMId from torderel.u_dzs_BMIdTab where BerNr=0 and MdtNr=0;", CultureInfo.InvariantCulture);
                    cmdText.AppendFormat(stmt2, CultureInfo.InvariantCulture);
                    cmdText.AppendFormat(stmt3, ob.MdtId, CultureInfo.InvariantCulture);
                    // Closes the open dynamic string from stmt3 with the system filter, so each
                    // table loses only rows of this BMId and WBId.
                    cmdText.AppendFormat(" + ' and WBId={0}';", WBNr, CultureInfo.InvariantCulture);
                    cmdText.AppendFormat(stmt4, CultureInfo.InvariantCulture);
                    cmdText.AppendFormat("delete torderel.u_kor_7003 where convert(int,Fld01422)=@bnr and convert(int,Fld01423)=@mnr and BMId=@mdtIdVw" , CultureInfo.InvariantCulture);
                    // Limits the u_kor_7003 delete to the firms found by SetLockKost. For example,
                    // firms 3 and 17 give "in (3, 17)".
                    cmdText.AppendFormat("   and convert(int,Fld01420) in ({0});", KostFirmStr, CultureInfo.InvariantCulture);
                    ServiceResultBestandsdienste<int> serviceResult1 = dba.ExecuteNonQuery2(dbInfo, cmdText.ToString());
                    // A nonzero result is taken as failure. The FM folders are then kept, so files
                    // are removed only after the rows were deleted.
                    if (serviceResult1.Value != 0)
                    {
                        serviceResult1.ErrorContainer[0].AdditionalValues.Add("Ordnungsbegriff", progressText);
                        serviceResult.ErrorContainer.Add(serviceResult1.ErrorContainer[0]);
                    }
                    else
                    {
                        progressHandler.SetProgress("Lösche Kost FM-Verzeichnis für " + progressText);
                        DeleteKostDir(dbInfo);
                    }
                    //  Kost-Lock rausnehmen
                    RemoveLockKost(dbInfo, dba);
                }
                else
                {
                    // Lock conflict: nothing was deleted. The message names the application for
                    // the AccessConflictInfo text.
                    ServiceResultBestandsdienste<int> serviceResult2 = GetMessage("04536", progressText, "Kostenrechnung");
                    serviceResult.ErrorContainer.Add(serviceResult2.ErrorContainer[0]);
                }
            }
            return serviceResult;
        }

        /// <summary>
        /// Finds the firms of this Kost system and refuses the lock if any of them already has an
        /// active row in u_KOR_7006. Otherwise it inserts one marker row per firm.
        /// </summary>
        private ServiceResultBestandsdienste<bool> SetLockKost(DatabaseInfo dbInfo, Ordnungsbegriff ob, Exec.DatabaseAccess dbAccess)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);

            // Firmennummern ermitteln
            KostFirmNumList = GetFirmenNummern(ob.Bnr, ob.Mnr, Convert.ToInt32(ob.AsKeyValueList().GetValue(GetKeyNameForKostSystemNr()), CultureInfo.InvariantCulture), dbAccess, dbInfo);
            // A system without firms is rejected here, so the IN lists built below are never
            // empty.
            Guard.ArgumentMatchesCondition(KostFirmNumList.Count > 0, "KostFirmNum.Count > 0");
            KostFirmStr = string.Empty;
            foreach (int firmenNum in KostFirmNumList)
            {
                // Builds the list with a separator only between items. For example, [3, 17] gives
                // "3, 17".
                if (KostFirmStr.Length > 0)
                {
                    KostFirmStr += ", ";
                }
                KostFirmStr += firmenNum.ToString(CultureInfo.InvariantCulture);
            }
            
            // Active rows (DelVersion 0x7FFFFFFF) for any of these firms count as a conflict,
            // whoever created them.
            string cmdText = string.Format(CultureInfo.InvariantCulture,
                "SELECT [Fld05400] AS UserName, [Fld05402] AS FirmenNr FROM [TORDEREL].[u_KOR_7006] WHERE [DelVersion] = 0x7FFFFFFF AND [Fld05402] IN ({0})", KostFirmStr);
            bool isLocked;
            using (IDataReader iDataReader = dbAccess.ExecuteReader(dbInfo, cmdText))
            {
                isLocked = iDataReader != null && iDataReader.Read();
            }
            if (isLocked)        // MDA exklusiv oder exklusiv belegt
            {
                serviceResult.Value = false;
            }
            else
            {
                DateTime dTime = DateTime.Now;
                // Date and time are stored as text in the "dd.MM.yy" and "hh:mm:ss" formats.
                string zDatum = dTime.ToString("dd.MM.yy", CultureInfo.InvariantCulture);
                string zZeit = dTime.ToString("hh:mm:ss", CultureInfo.InvariantCulture);
                foreach (int fNr in KostFirmNumList)
                {
                    // Each marker row's user name is "Löschtool" followed by the firm number, for
                    // example "Löschtool3". RemoveLockKost finds the rows by that prefix.
                    cmdText = string.Format(CultureInfo.InvariantCulture,
                        "INSERT INTO [TORDEREL].[u_kor_7006] ( BMId, WBId, InsVersion,   DelVersion, Fld90001, Fld05400,   Fld05401, Fld05402, Fld05403,   Fld05404, Fld05405, Fld05433,   Fld05406, Fld05407, Fld05408,   Fld05409, Fld05410, Fld05411,   Fld05412, Fld05413, Fld05414,   Fld05415, Fld05416, Fld05417,   Fld05418, Fld05419, Fld05420,   Fld05421, Fld05422, Fld05423,   Fld05424, Fld05425, Fld05426,   Fld05427, Fld05428, Fld05429,   Fld05430, Fld05431, Fld05432 ) "
                        + "VALUES ( 1, 0, 1, 0x7FFFFFFF, 0, 'Löschtool" + fNr + "', 'E', " + fNr + ", '', '', '" + Environment.MachineName + "', '','1', '80100', '2', '" + zDatum + "', '" + zZeit + "', 'löschen migrierten Bestand...', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '' )");
                    dbAccess.ExecuteNonQuery(dbInfo, cmdText);
                }
            }
            return serviceResult;
        }

        /// <summary>
        /// Deletes every row for these firms whose user name starts with "Löschtool", which covers
        /// all marker rows written by SetLockKost.
        /// </summary>
        private ServiceResultBestandsdienste<bool> RemoveLockKost(DatabaseInfo dbInfo, Exec.DatabaseAccess dbAccess)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            Guard.ArgumentMatchesCondition(KostFirmNumList.Count > 0, "KostFirmNum.Count > 0");
            string cmdText = string.Format(CultureInfo.InvariantCulture,
                "DELETE [TORDEREL].[u_KOR_7006] WHERE [Fld05400] LIKE 'Löschtool%' AND [Fld05402] IN (" + KostFirmStr + ")");
            dbAccess.ExecuteNonQuery(dbInfo, cmdText);
            return serviceResult;
        }

        /// <summary>
        /// Bestimmt alle zu ermittelnden KOST-Firmen
        /// </summary>
        /// <param name="berNr"></param>
        /// <param name="mdtNr"></param>
        /// <param name="kostSystem"></param>
        /// <param name="dbAccess"></param>
        /// <param name="dbInfo"></param>
        /// <returns></returns>
        private ArrayList GetFirmenNummern(int berNr, int mdtNr, int kostSystem, Exec.DatabaseAccess dbAccess, DatabaseInfo dbInfo)
        {
            // Selects the distinct firm numbers of active u_kor_7003 rows that match adviser,
            // client and system number; the result may be empty.
            string cmdText = "SELECT DISTINCT Fld01420 AS FirmenNummer FROM Torderel.u_kor_7003 WHERE Fld01422={0} AND Fld01423={1} AND Fld01434={2} AND DelVersion=0x7fFFffFF;";
            cmdText = string.Format(CultureInfo.InvariantCulture, cmdText, berNr, mdtNr, kostSystem);
            ArrayList _KostFirmNumList = new ArrayList();
            using (IDataReader dataReader = dbAccess.ExecuteReader(dbInfo, cmdText))
            {
                // Reads until the reader is exhausted and converts each value to int, so the list
                // holds boxed ints in the order the rows are returned.
                while (dataReader.Read())
                {
                    _KostFirmNumList.Add(Convert.ToInt32(dataReader["FirmenNummer"], CultureInfo.InvariantCulture));
                }
            }
            return _KostFirmNumList;
        }

        private ServiceResultBestandsdienste<bool> DeleteKostDir(DatabaseInfo dbInfo)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            // Bestandsdirs ermitteln
            foreach (int firmenNum in KostFirmNumList)
            {
                // Firm numbers below 1000 are padded to three digits and larger ones to five. For
                // example, 5 gives "FM005" and 1234 gives "FM01234".
                string fmStr = "FM" + (firmenNum < 1000 ? firmenNum.ToString("D3", CultureInfo.InvariantCulture): firmenNum.ToString("D5", CultureInfo.InvariantCulture));
                string kostBestandDir = System.IO.Path.Combine(dbInfo.Datapath, fmStr);
                // Each folder sits directly under the data path of the system.
                DatabaseAccess.DeleteFilesAndDirectory(kostBestandDir, WithSubDir);
            }
            return serviceResult;
        }
        #endregion

        #region Migierten Bestand System KARewe aller Jahre löschen
        /// <summary>
        /// Deletes a range of KaReWe business years for one client. The range comes from
        /// "_WjVonBis", which FillMigratedListKrw formats as "yyyy" or "yyyy - yyyy".
        /// </summary>
        public ServiceResultBestandsdienste<bool> DelMigratedKrw(DatabaseInfo dbInfo, Ordnungsbegriff ob, Torderel.Irw.Kernel.ProgressHandler progressHandler, string progressText)
        {
                ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            using (DatabaseAccess dba = new DatabaseAccess(this))
            {
                string wjVonText = Convert.ToString(ob.AsKeyValueList().GetValue("_WjVonBis"), CultureInfo.InvariantCulture);
                Guard.ArgumentNotNullOrEmptyString(wjVonText, "ob.WjVonBis");
                // The first four characters give the start year and the last four give the end
                // year. For example, "2018 - 2020" gives 2018 and 2020, and "2019" gives 2019 for
                // both.
                String wjVon = Convert.ToInt32(wjVonText.Substring(0, 4), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                string wjBis = Convert.ToInt32(wjVonText.Substring(wjVonText.Length - 4, 4), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                progressHandler.SetProgress("Prüfe KaReWe Sperren " + progressText);
                // Takes the ZGV server lock for adviser and client. A refused lock skips every
                // deletion and reports message 04536.
                if (SetLockKrw(dbInfo, ob).Value)
                {
                    progressHandler.SetProgress("Lösche KaReWe Mandant " + progressText + "/" + wjVonText);

                    // p_TraKRWActiveXMDTDelete von VAL_Common_trafo.srv OHNE Bestandsprotokoll
                    // Delete table torderel.u_krw_2600.
                    StringBuilder cmdText1 = new StringBuilder();
                    cmdText1.AppendFormat(stmt1, CultureInfo.InvariantCulture);
                    // @mdtIdVw first holds the client's RecyclerNr. The next statement replaces it
                    // with the BMId of the row with BerNr 0, MdtNr 0 and that RecyclerNr.
                    cmdText1.AppendFormat("select @bnr=BerNr, @mnr=MdtNr, @mdtIdVw=RecyclerNr from torderel.u_dzs_BMIdTab where BMId={0}; ", ob.MdtId, CultureInfo.InvariantCulture);
                    cmdText1.AppendFormat("select @mdtIdVw=BMId from torderel.u_dzs_BMIdTab where BerNr=0 and MdtNr=0 and RecyclerNr=@mdtIdVw; ", CultureInfo.InvariantCulture);
                    cmdText1.AppendFormat(stmt2, CultureInfo.InvariantCulture);
                    cmdText1.AppendFormat(stmt3, ob.MdtId, CultureInfo.InvariantCulture);
                    // The year is compared with WBId integer-divided by 10000. With the range 2018
                    // to 2020, every WBId from 20180000 to 20209999 is deleted.
                    cmdText1.AppendFormat(" + ' and WBId/10000 between {0} and {1}';", wjVon, wjBis, CultureInfo.InvariantCulture);
                    cmdText1.AppendFormat(stmt4, CultureInfo.InvariantCulture);
                    // Removes the u_krw_2600 rows of this adviser and client that are stored under
                    // @mdtIdVw, for the same year range.
                    cmdText1.AppendFormat("delete torderel.u_krw_2600 where Ber_nr=@bnr and Mand_nr=@mnr and BMId=@mdtIdVw", CultureInfo.InvariantCulture);
                    cmdText1.AppendFormat("   and Jahr between {0} and {1};", wjVon, wjBis, CultureInfo.InvariantCulture);
                    try
                    {
                        ServiceResultBestandsdienste<int> serviceResult1 = dba.ExecuteNonQuery2(dbInfo, cmdText1.ToString());
                        // Folders are removed only when the batch reported success. RemoveLockKrw runs
                        // afterwards in both cases.
                        if (serviceResult1.Value != 0)
                        {
                            serviceResult1.ErrorContainer[0].AdditionalValues.Add("Ordnungsbegriff", progressText);
                            serviceResult.ErrorContainer.Add(serviceResult1.ErrorContainer[0]);
                        }
                        else
                        {
                            // Years are passed as ints so that DeleteKrwDir can compare them with the
                            // year prefixes of the folder names.
                            progressHandler.SetProgress("Lösche KaReWe Verzeichnisse für " + progressText + wjVonText);
                            DeleteKrwDir(dbInfo, ob.MdtId, Convert.ToInt32(wjVon, CultureInfo.InvariantCulture), Convert.ToInt32(wjBis, CultureInfo.InvariantCulture));
                        }
                    }
                    finally
                    {
                        //  Lock rausnehmen
                        RemoveLockKrw(dbInfo, ob);
                    }
                }
                else
                {
                    // The conflict message names both KaReWe applications for the
                    // AccessConflictInfo text.
                    ServiceResultBestandsdienste<int> serviceResult2 = GetMessage("04536", progressText, "Kanzlei-Rechnungswesen/Rechnungswesen");
                    serviceResult.ErrorContainer.Add(serviceResult2.ErrorContainer[0]);
                }
            }
            return serviceResult;
        }
        /// <summary>
        /// The ZGV handle is cached and reused for every client under the same data path.
        /// </summary>
        private SafeZgvHandle zgvHandle;
        /// <summary>
        /// The data path the cached handle was created for; SetLockKrw compares it without regard
        /// to case.
        /// </summary>
        private string zgvLockPath;
        /// <summary>
        /// ZGV-Serversperre aktivieren
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <param name="ob"></param>
        /// <returns></returns>
        private ServiceResultBestandsdienste<bool> SetLockKrw(DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            // A new handle is needed when none exists or the data path has changed. The old handle
            // is disposed first so that only one stays open.
            if (zgvHandle == null || string.Compare(zgvLockPath, dbInfo.Datapath, true, CultureInfo.InvariantCulture) != 0)
            {
                if (zgvHandle != null)
                {
                    zgvHandle.Dispose();
                    zgvLockPath = null;
                }
                zgvHandle = SafeZgvHandle.Create(dbInfo.Datapath);
                zgvLockPath = dbInfo.Datapath;
            }
            // SetLock is always true, so this call always tries to acquire the lock.
            return SetOrRemoveZgvLock(dbInfo, ob, SetLock);
        }
        /// <summary>
        /// ZGV-Serversperre entfernen
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <param name="ob"></param>
        /// <returns></returns>
        private ServiceResultBestandsdienste<bool> RemoveLockKrw(DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            // !SetLock is always false, so this call always takes the release branch.
            return SetOrRemoveZgvLock(dbInfo, ob, !SetLock);
        }
        /// <summary>
        /// Setzen und Entfernen phys.Datenbestand-Serversperre
        ///   Einstellungsabgleich von Westart.dll, wInstallSys.cpp (DVRECopySetupToInstance)
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <param name="ob"></param>
        /// <param name="bSetLock"></param>
        /// <returns></returns>
        private ServiceResultBestandsdienste<bool> SetOrRemoveZgvLock(DatabaseInfo dbInfo, Ordnungsbegriff ob, bool bSetLock)
        {
            // Value stays true unless an acquire attempt is refused. Releasing always reports
            // true.
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            if (bSetLock)
            {
                SafeZgvLock.LockKey lockKey = SafeZgvLock.LockKey.TrafoIndExcl;
                // Requests a TrafoIndExcl lock for this adviser and client; the last three
                // arguments are passed as 0.
                SafeZgvLock zgvLock = SafeZgvLock.Create(zgvHandle, lockKey, ob.Bnr, ob.Mnr, 0, 0, 0);
                // already locked
                if (zgvLock.IsInvalid)
                {
                    // A refused lock also disposes the most recently pushed lock, if the stack
                    // holds one, before Value is set to false.
                    if (zgvLocks.Count > 0)
                    {
                        using (zgvLocks.Pop())
                        { }
                    }
                    serviceResult.Value = false;
                }
                else
                {
                    // Kept on the stack so that RemoveLockKrw can dispose it later.
                    zgvLocks.Push(zgvLock);
                }
            }
            else
            {
                // Disposes the most recent lock; with an empty stack this call does nothing.
                if (zgvLocks.Count > 0)
                {
                    using (zgvLocks.Pop())
                    {   }
                }
            }            
            return serviceResult;            
        }

        private ServiceResultBestandsdienste<bool> DeleteKrwDir(DatabaseInfo dbInfo, int mdtId, int jVon, int jBis)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            // Verzeichnis und die von/bis Jahre ermitteln
            string krwBestandDir = System.IO.Path.Combine(dbInfo.Datapath, mdtId.ToString("D8", CultureInfo.InvariantCulture));
            // The client folder is named after the MdtId padded to eight digits (42 gives
            // "00000042"). When it does not exist, nothing is deleted.
            DirectoryInfo diInfo = new DirectoryInfo(krwBestandDir);
            if (diInfo.Exists)
            {
                DirectoryInfo[] danachDirInfos = diInfo.GetDirectories();
                foreach (DirectoryInfo danachDirInfo in danachDirInfos)
                {
                    // Subfolders without a four-digit year prefix are skipped. Only folders whose year
                    // prefix lies between jVon and jBis, inclusive, are deleted; for example,
                    // "2019..." falls in 2018 to 2020.
                    string daName = danachDirInfo.Name;
                    int da;
                    if (daName.Length >= 4 && int.TryParse(daName.Substring(0, 4), NumberStyles.Integer, CultureInfo.InvariantCulture, out da) && jVon <= da && da <= jBis)
                    {
                        string krwBestandDaNachDir = System.IO.Path.Combine(krwBestandDir, danachDirInfo.ToString());
                        DatabaseAccess.DeleteFilesAndDirectory(krwBestandDaNachDir, WithSubDir);
                    }
                }
            }
            return serviceResult;
        }
        #endregion

        #endregion

        #region Ermittele zu löschende Bestände
        /// <summary>
        /// Returns one flat list of every deletable entry across all Ordnungsbegriffe, merging the
        /// list from each per-type method.
        /// </summary>
        public ServiceResultBestandsdienste<IMigratedBmjList> CheckTrafoStatus(DatabaseInfo dbInfoNull, OrdnungsbegriffCollection obCol, Torderel.Irw.Kernel.ProgressHandler progressHandler)
        {
            IMigratedBmjList bmjList = new MigratedBmjList();
            IMigratedBmjList goodBmjList = new MigratedBmjList();
            ServiceResultBestandsdienste<IMigratedBmjList> serviceResult = new ServiceResultBestandsdienste<IMigratedBmjList>(ValidationManager, bmjList);
            ServiceResultBestandsdienste<IMigratedBmjList> goodResult = new ServiceResultBestandsdienste<IMigratedBmjList>(ValidationManager, goodBmjList);
            // One DatabaseInfo is refilled for each entry, in the same way as in DelMigratedWin.
            DatabaseInfo dbInfo = new DatabaseInfo();
            Guard.ArgumentNotNull(obCol, "obCol");
            foreach (Ordnungsbegriff ob in obCol)
            {
                AnwendungsTyp = Convert.ToInt32(ob.AsKeyValueList().GetValue("VerwaltTyp"), CultureInfo.InvariantCulture);
                Guard.ArgumentMatchesCondition(AnwendungsTyp == 340 ||
                    AnwendungsTyp == 380 || AnwendungsTyp == 360, "AnwendungsTyp");
                Guard.ArgumentNotNullOrEmptyString(ob.Datapath, "ob.Datapath");
                dbInfo.Datapath = ob.Datapath;
                dbInfo.DatabaseName = DatabaseName;
                dbInfo.DatabaseUser = DbUser;
                if (AnwendungsTyp == 340)
                {
                    progressHandler.SetProgress("Ermittle trafierte KaReWe...");
                    goodResult = FillMigratedListKrw(ob, dbInfo);
                }
                else if (AnwendungsTyp == 380)
                {
                    progressHandler.SetProgress("Ermittle trafiert Kost...");
                    goodResult = FillMigratedListKor(ob, dbInfo);
                }
                else if (AnwendungsTyp == 360)
                {
                    // The Anlag path runs no migration check and sets no progress text.
                    goodResult = FillMigratedListAnl(ob);
                }
                // Each sub-result is merged into the overall result before its entries are copied
                // into the shared list.
                serviceResult.Add(goodResult);
                foreach (IMigratedBmj goodBmj in goodResult.Value)
                {
                    bmjList.Add(goodBmj);
                }
            }
            return serviceResult;
        }
        /// <summary>
        /// Always returns exactly one entry for the client, marked with AnlagMdt "X".
        /// </summary>
        private ServiceResultBestandsdienste<IMigratedBmjList> FillMigratedListAnl(Ordnungsbegriff ob)
        {
            IMigratedBmjList bmjList = new MigratedBmjList();
            ServiceResultBestandsdienste<IMigratedBmjList> serviceResult = new ServiceResultBestandsdienste<IMigratedBmjList>(ValidationManager, bmjList);
            IMigratedBmj bmj = new MigratedBmj();
            bmj.BMId = ob.MdtId;
            bmj.AnlagMdt = "X";
            bmj.BerNr = ob.Bnr;
            bmj.MandNr = ob.Mnr;
            bmj.Name = Convert.ToString(ob.AsKeyValueList().GetValue("ClientName"), CultureInfo.InvariantCulture);
            // Shows "YearFrom" alone when it is not smaller than "YearTo". For example, 2018 and
            // 2020 give "2018 - 2020", while 2019 and 2019 give "2019".
            bmj.WjVonBis = Convert.ToString(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture) +
                (Convert.ToInt32(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture) < Convert.ToInt32(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture) ? " - " + Convert.ToString(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture) : "");
            bmj.WjVon = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture);
            bmj.WjBis = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture);
            bmj.PathName = ob.Datapath;
            bmjList.Add(bmj);
            return serviceResult;
        }

        private ServiceResultBestandsdienste<IMigratedBmjList> FillMigratedListKor(Ordnungsbegriff ob, DatabaseInfo dbInfo)
        {
            IMigratedBmjList bmjList = new MigratedBmjList();
            ServiceResultBestandsdienste<IMigratedBmjList> serviceResult = new ServiceResultBestandsdienste<IMigratedBmjList>(ValidationManager, bmjList);
            ServiceResultBestandsdienste<bool> serviceResult1 = new ServiceResultBestandsdienste<bool>(ValidationManager, true);


            // The entry is added only when the system is marked as migrated. Otherwise the first
            // error is passed on and the list stays empty.
            serviceResult1 = CheckTrafoStatusKor(dbInfo, ob);
            if (serviceResult1.ErrorContainer.Count > 0)
            {
                serviceResult.ErrorContainer.Add(serviceResult1.ErrorContainer[0]);
            }
            else
            {
                IMigratedBmj bmj = new MigratedBmj();
                bmj.BMId = ob.MdtId;
                bmj.KostMdt = Convert.ToString(ob.AsKeyValueList().GetValue("KostSystemNr"), CultureInfo.InvariantCulture);
                bmj.BerNr = ob.Bnr;
                bmj.MandNr = ob.Mnr;
                bmj.Name = Convert.ToString(ob.AsKeyValueList().GetValue("ClientName"), CultureInfo.InvariantCulture);
                bmj.WjVonBis = Convert.ToString(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture) +
                    (Convert.ToInt32(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture) < Convert.ToInt32(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture) ? " - " + Convert.ToString(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture) : "");
                bmj.WjVon = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture);
                bmj.WjBis = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture);
                bmj.PathName = ob.Datapath;
                bmjList.Add(bmj);
            }
            return serviceResult;
        }

        /// <summary>
        /// Checks each year and lists every unbroken run of migrated years as a separate entry. A
        /// year that fails splits the range and is left out.
        /// </summary>
        private ServiceResultBestandsdienste<IMigratedBmjList> FillMigratedListKrw(Ordnungsbegriff ob, DatabaseInfo dbInfo)
        {
            IMigratedBmjList bmjList = new MigratedBmjList();
            ServiceResultBestandsdienste<IMigratedBmjList> serviceResult = new ServiceResultBestandsdienste<IMigratedBmjList>(ValidationManager, bmjList);
            ServiceResultBestandsdienste<bool> serviceResult1 = new ServiceResultBestandsdienste<bool>(ValidationManager, true);

            int yearFrom = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture);
            int yearTo = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture);

            // yearBis marks the last good year of the current run. The for loop sets it to yearTo
            // or to the year before the first failure.
            int yearBis = yearFrom;
            while (yearFrom <= yearTo)
            {
                for (int year = yearFrom; year <= yearTo; year++)
                {
                    ob.Wj = year;
                    serviceResult1 = CheckTrafoStatusKrw(dbInfo, ob);
                    if (serviceResult1.ErrorContainer.Count > 0)
                    {
                        serviceResult.ErrorContainer.Add(serviceResult1.ErrorContainer[0]);
                        // Example: range 2018 to 2021 where 2020 fails gives yearBis 2019. The
                        // entry "2018 - 2019" is added, and checking resumes at 2021.
                        yearBis = year - 1;
                        break;
                    }
                    if (year == yearTo)
                    {
                        yearBis = year;
                    }
                }
                // When the first year of a run fails, yearBis is yearFrom - 1 and no entry is
                // added.
                if (yearFrom <= yearBis)
                {
                    IMigratedBmj bmj = new MigratedBmj();
                    bmj.BMId = ob.MdtId;
                    bmj.FibuMdt = "X";
                    bmj.BerNr = ob.Bnr;
                    bmj.MandNr = ob.Mnr;
                    bmj.Name = Convert.ToString(ob.AsKeyValueList().GetValue("ClientName"), CultureInfo.InvariantCulture);
                    bmj.WjVonBis = Convert.ToString(yearFrom, CultureInfo.InvariantCulture) +
                        (yearFrom < yearBis ? " - " + Convert.ToString(yearBis, CultureInfo.InvariantCulture) : "");
                    // WjVon and WjBis keep the full requested range, while WjVonBis holds only the
                    // current run.
                    bmj.WjVon = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearFrom"), CultureInfo.InvariantCulture);
                    bmj.WjBis = Convert.ToInt32(ob.AsKeyValueList().GetValue("YearTo"), CultureInfo.InvariantCulture);
                    bmj.PathName = ob.Datapath;
                    bmjList.Add(bmj);
                }
                // Skips the failed year: yearBis + 1 is the year that failed, so the next run
                // starts one year later. After a full run this pushes yearFrom past yearTo and
                // ends the loop.
                yearFrom = yearBis + 2;
                yearBis = yearFrom;
            }
            return serviceResult;
        }
        #endregion

        #region Helper
        /// <summary>
        /// Hilfsmethode, um festzustellen, ob Migration im Bestand Kostenrechnung erfolgt ist.
        /// </summary>
        public ServiceResultBestandsdienste<bool> CheckTrafoStatusKor(IDatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            // Value stays true; the outcome is told by whether ErrorContainer holds an entry.
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);
            Object objWBNr = ob.AsKeyValueList().GetValue(GetKeyNameForKostSystemNr());
            Guard.ArgumentNotNull(objWBNr, "ob." + GetKeyNameForKostSystemNr());

            int WBNr = Convert.ToInt32(objWBNr, CultureInfo.InvariantCulture);

            string cmdText = string.Format(CultureInfo.InvariantCulture,
            "SELECT DISTINCT Fld05625 FROM TORDEREL.u_kor_7003 WHERE Fld01422={0} AND Fld01423={1} AND Fld01434={2} AND DelVersion=0x7fFFffFF;",
                ob.Bnr, ob.Mnr, WBNr);
            SqlCommand cmd = SqlDataAccessService.CreateCommand(cmdText, CommandType.Text);
            cmd.CommandTimeout = 0;
            // ExecuteScalar returns only the first column of the first row, so when several
            // distinct Fld05625 values exist, only the first one is checked.
            Object obtrafo = SqlDataAccessService.ExecuteScalar(dbInfo, cmd);

            if (obtrafo != null)
            {
                string trafo = Convert.ToString(obtrafo, CultureInfo.InvariantCulture);
                // Only the value "X" counts as migrated; any other value adds an error.
                if (trafo != "X") // noch nie trafiert
                {
                    string errText = Convert.ToString(ob.Bnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.Mnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.AsKeyValueList().GetValue(GetKeyNameForKostSystemNr()), CultureInfo.InvariantCulture) + ": Das Löschen für das KostSystem im Mandantenbestand kann nicht durchgeführt werden, weil es nicht trafiert ist.";
                    serviceResult.ErrorContainer.Add(serviceResult.ErrorContainer.CreateNewValidationResult(errText));
                }
            }
            else // gibt es nicht
            {
                // With no matching active row, the system is reported as missing.
                string errText = Convert.ToString(ob.Bnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.Mnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.AsKeyValueList().GetValue(GetKeyNameForKostSystemNr()), CultureInfo.InvariantCulture)  + ": Das Löschen für das KostSystem im Mandantenbestand kann nicht durchgeführt werden, weil es nicht vorhanden ist.";
                serviceResult.ErrorContainer.Add(serviceResult.ErrorContainer.CreateNewValidationResult(errText));
            }
            return serviceResult;
        }

        /// <summary>
        /// Hilfsmethode, um festzustellen, ob Migration im Bestand KaRewe aller Jahre erfolgt ist.
        /// </summary>
        public ServiceResultBestandsdienste<bool> CheckTrafoStatusKrw(IDatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            ServiceResultBestandsdienste<bool> serviceResult = new ServiceResultBestandsdienste<bool>(ValidationManager, true);

            // Reads field 554 of the client for the year in ob.Wj. WBId divided by 10000 is
            // compared with that year.
            string cmdText = string.Format(CultureInfo.InvariantCulture,
            "SELECT Wert FROM TORDEREL.u_krw_3010 WHERE BMId={0} AND WBId/10000={1} AND FeldId=554 AND DelVersion=0x7fFFffFF;",
                ob.MdtId, ob.Wj);
            SqlCommand cmd = SqlDataAccessService.CreateCommand(cmdText, CommandType.Text);
            cmd.CommandTimeout = 0;
            Object obConvStatus = SqlDataAccessService.ExecuteScalar(dbInfo, cmd);

            if (obConvStatus != null)
            {
                int convertStatus = Convert.ToInt32(obConvStatus, CultureInfo.InvariantCulture);
                // Bits 0x100 and 0x040 are tested together and only 0x040 set passes. For example,
                // 0x040 and 0x0C0 pass, while 0x140 and 0x000 fail.
                if ((convertStatus & 0x140) != 0x040) // noch nie trafiert ( old values: <> 'M', 'O' )
                {
                    string errText = Convert.ToString(ob.Bnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.Mnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.Wj, CultureInfo.InvariantCulture) + ": Das Löschen für das Jahr im Mandantenbestand kann nicht durchgeführt werden, weil es nicht trafiert ist.";
                    serviceResult.ErrorContainer.Add(serviceResult.ErrorContainer.CreateNewValidationResult(errText));
                }
            }
            else // gibt es nicht
            {
                // With no active row for that year, the year is reported as missing.
                string errText = Convert.ToString(ob.Bnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.Mnr, CultureInfo.InvariantCulture) + "/" + Convert.ToString(ob.Wj, CultureInfo.InvariantCulture) + ": Das Löschen für das Jahr im Mandantenbestand kann nicht durchgeführt werden, weil es nicht vorhanden ist.";
                serviceResult.ErrorContainer.Add(serviceResult.ErrorContainer.CreateNewValidationResult(errText));
            }
            return serviceResult;
        }

        /// <summary>
        /// Key under which the Ordnungsbegriff carries the Kost system number. The lock, check and
        /// delete steps all read it through this method.
        /// </summary>
        public string GetKeyNameForKostSystemNr()
        {
            return "KostSystemNr";
        }

        /// <summary>
        /// Builds an error result that holds one validation entry, created from messageId, with the
        /// Ordnungsbegriff text and the conflict text as additional values. Callers take
        /// ErrorContainer[0].
        /// </summary>
        private ServiceResultBestandsdienste<int> GetMessage(string messageId, string ob, string accessInfo)
        {
            ServiceResultBestandsdienste<int> serviceResult = new ServiceResultBestandsdienste<int>(ValidationManager, 0);
            StringBuilder inform = new StringBuilder();
            // The Ordnungsbegriff text and the application name fill the two placeholders of the
            // German conflict text.
            inform.AppendFormat("Das Löschen für den Mandantenbestand {0} kann nicht durchgeführt werden, weil er in der Anwendung {1} exklusiv zur Bearbeitung geöffnet ist.", ob, accessInfo, CultureInfo.InvariantCulture);
            serviceResult.ErrorContainer.Add(serviceResult.ErrorContainer.CreateNewValidationResult(messageId));
            serviceResult.ErrorContainer[0].AdditionalValues.Add("Ordnungsbegriff", ob);
            // The StringBuilder itself is stored as the value, not its string.
            serviceResult.ErrorContainer[0].AdditionalValues.Add("AccessConflictInfo", inform);
            return serviceResult;
        }
        #endregion
    }
}
