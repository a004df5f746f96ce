/*
 * Collects the inventory items for one data path. GetAllItems first runs an access check that
 * happens only once per process, with its outcome shared through static fields: the current user
 * must be in a non-zero group, or else the password dialog must accept. It then reinstalls a
 * stored procedure on that path's database, reads its rows through SqlHelper, sorts them, and
 * keeps only the records the lock query reports as unlocked. The result is cached in items until
 * ClearItems empties it, and problems go into Errors instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Torderel.Irw.InventoryCheck.Interfaces;
using Torderel.Interop.KrInfkmp;
using Torderel.Irw.Kernel;
using Torderel.Irw.InventoryCheck.CommonCtrls;

namespace Torderel.Irw.InventoryCheck.Business
{
    /// <summary>
    /// Keeps all relevant data for a data path.
    /// see smth. like "H:\CD-Server9\v500_3917_9000\DATEN\098\Config.ipm"
    /// </summary>
    class DatapathContent
    {
        #region Variables

        /// <summary>
        /// Shared by all instances. Once it is set, CheckNuko skips the whole check and returns the
        /// stored nukoCheckOk.
        /// </summary>
        private static AllgInfo allgInfo = null;
        bool forceNukoAdmin = true;
        /// <summary>
        /// If the first check fails, this stays false for every later call in the process, because
        /// allgInfo is already set and the check is not repeated.
        /// </summary>
        private static bool nukoCheckOk = false;

        /// <summary>
        /// Cleared at the start of each GetAllItems call, so it only describes the latest call.
        /// </summary>
        private StringCollection errors = new StringCollection();

        private List<IInventoryItem> items;

        private string dbPath;
        private string dbShortName;
        private string dbUser;

        #endregion Variables

        #region SQL-Scripts

        /// <summary>
        /// Stored procedures
        /// </summary>
        private readonly string[] spGetInv =  {
            @"
        IF object_id('TORDEREL.spGetInv') IS NOT NULL
           DROP PROCEDURE [TORDEREL].[spGetInv];
        ",
            @"
        CREATE PROCEDURE [TORDEREL].[spGetInv]
--            @year	bigint = 0
        AS
        BEGIN
         Select verw.MdtId as mdtId, verw.BerNr as bnr, verw.MandNr as mnr, verw.WJ as year, verw.Name as Name
         from TORDEREL.v_irw_VerwaltI as verw
        where 
            verw.recyclerNr=0 
-- and verw.DelVersion = 0x7fFFffFF
        order by bnr, mnr, year
        END
        ",
            @"
        GRANT  EXECUTE  ON [TORDEREL].[spGetInv] TO [INTERN]
        "
        };
        #endregion SQL-Scripts
        /// <summary>
        /// Casts the shared object to IKRNuko. The result is null until CheckNuko has created
        /// allgInfo.
        /// </summary>
        private IKRNuko Nuko
        {
            get
            {
                return allgInfo as IKRNuko;
            }
        }

        private bool CheckNuko()
        {
            if (allgInfo == null)
            {
                allgInfo = new Torderel.Interop.KrInfkmp.AllgInfo();
                int status;
                // Only a status of 1 leads to the user query. Any other value goes straight to the
                // password dialog.
                Nuko.isNukoAktiv(out status);
                if (status == 1)
                {
                    int nukoGroup;
                    string nukoGroupName;
                    string nukoAdmin = "";
                    int abg = Nuko.getNukoUser(out nukoAdmin, out nukoGroupName, out nukoGroup);
                    // Success requires both a zero return value and a non-zero group.
                    if (abg == 0 && nukoGroup != 0)
                        nukoCheckOk = true;
                }
                if (nukoCheckOk == false)
                {
                    // The dialog appears at most once per process. A refused password records the
                    // error message and keeps the result false.
                    if (PwdDialog.CheckPwd())
                        nukoCheckOk = true;
                    else
                        Errors.Add("Sind Sie nicht als Administrator angemeldet und haben ein ungültiges Passwort eingegeben");
                }
            }
            return nukoCheckOk;
        }

        private bool ObNukoLocked(int b, int m, int y)
        {
            int isLocked = 0;
            int mandGruppe = 0;
            // Queries with a fixed type and group 0. The consultant and client numbers are cast to
            // unsigned, and the year is integer-divided by 10000 and cast to ushort.
            Nuko.queryOB(INFKMP_TYP.NUKO_Protokolliere, mandGruppe, (uint)b, (uint)m, (ushort)(y / 10000), 0, out isLocked);
            // Any non-zero answer counts as locked.
            return (isLocked != 0);
        }

        internal StringCollection Errors
        {
            get
            {
                return errors;
            }
        }

        /// <summary>
        /// Creates the shared Connection on first use with this path's short name and user; if it
        /// already exists, those arguments are ignored. This call also makes Connection.Instance
        /// non-null for the SqlHelper call in GetAllItems.
        /// </summary>
        private SqlConnection GetConnection()
        {
            Connection cnx = Connection.GetInstance(dbShortName, dbUser);
            return cnx.GetSqlConnection(dbPath);
        }

        public string DbPath
        {
            get { return dbPath; }
        }

        #region CTor

        internal DatapathContent(string dbPath, string dbShortName,
            string dbUser, bool forceNukoAdmin)
        {
            this.forceNukoAdmin = forceNukoAdmin;
            this.dbPath = dbPath;
            this.dbShortName = dbShortName;
            this.dbUser = dbUser;
        }
        #endregion CTor

        #region Methods
        /// <summary>
        /// Returns null when the access check fails, the cached list when it already holds entries,
        /// and otherwise a freshly loaded list. A failure during loading is recorded in Errors, and
        /// whatever items holds at that point is returned.
        /// </summary>
        internal List<IInventoryItem> GetAllItems()
        {
            errors.Clear();

            if (!CheckNuko())
                return null;

            // An empty cached list counts as not loaded, so a path with no records is queried
            // again on every call.
            if (items == null || items.Count == 0)
            {
                try
                {
                    using (SqlConnection myConnection = GetConnection())
                    {
                        myConnection.Open();

                        SqlCommand myCommand = new SqlCommand();
                        // A timeout of 0 lets the scripts run without a time limit.
                        myCommand.CommandTimeout = 0; //Infinite 0
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;

                        // The three scripts run in order: drop, then create, then grant execute.
                        for (int i = 0; i < spGetInv.Length; i++)
                        {
                            string cmdTxt = spGetInv[i];
                            try
                            {
                                myCommand.CommandText = cmdTxt;
                                myCommand.ExecuteScalar();
                            }
                            catch (Exception ex)
                            {
                                // Only a failure of the last script is recorded; errors from the
                                // first two are swallowed. A recorded error skips the query below.
                                if (i == 2)
                                    errors.Add("Cmd.Exec failed: " + ex.Message);
                            }
                        }
                        DataTable tbl = null;
                        if (errors.Count == 0)
                        {
                            SqlHelper sqlHelper = new SqlHelper();
                            // SqlHelper gets its own connection from the shared Connection. On a
                            // SqlException it returns null, and the exception raised by reading
                            // Tables is then caught and recorded by the outer catch.
                            DataSet result = sqlHelper.GetResult("TORDEREL.spGetInv", CommandType.StoredProcedure, dbPath);
                            tbl = result.Tables[0];
                        }
                        myCommand.Dispose();
                        
                        if (myConnection.State == ConnectionState.Open)
                            myConnection.Close();


                        if (tbl != null && tbl.Rows.Count > 0)
                        {
                            DataView view = new DataView(tbl);

                            // Orders years newest first within each consultant and client pair.
                            // For example, rows for 2011 and 2012 of the same pair come out as
                            // 2012, then 2011, although the procedure returns years in ascending
                            // order.
                            view.Sort = "bnr, mnr, year desc";
                            List<IInventoryItem> newItems = new List<IInventoryItem>();
                            foreach (System.Data.DataRowView item in view)
                            {
                                // The casts expect int columns. Any other type throws, which ends
                                // the loop in the outer catch.
                                int mdtId = (int)item["mdtId"];
                                int bnr = (int)item["bnr"];
                                int mnr = (int)item["mnr"];
                                int year = (int)item["year"];
                                // Locked records are left out of the list.
                                if (!ObNukoLocked(bnr, mnr, year))
                                {
                                    InventoryItem newIItem = new InventoryItem(dbPath, mdtId,
                                        bnr, mnr, year);
                                    newItems.Add(newIItem);
                                }
                            }
                            items = newItems;
                        }
                    }
                }
                catch (Exception ex)
                {
                    errors.Add("GetAllItems failed: ");
                    
                    // Walks the inner-exception chain so that wrapped messages, such as those from
                    // Connection, all end up in Errors.
                    while (ex != null)
                    {
                        errors.Add(ex.Message);
                        ex = ex.InnerException;
                    }
                }
            }
            return items;
        }


        /// <summary>
        /// Empties the cache so the next GetAllItems call reloads from the database.
        /// </summary>
        internal void ClearItems()
        {
            if (items != null)
                items.Clear();
        }
        #endregion Methods
    }

}
