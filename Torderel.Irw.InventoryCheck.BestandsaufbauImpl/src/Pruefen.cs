/*
 * Works out, for each client and fiscal year, whether the stock build-up needs review. It runs a
 * series of SQL checks against TORDEREL views and tables and folds each finding into an
 * IInventoryItem through StatusSpt.ApplyStatus. Every check exists twice. A single-item method
 * filters its query to one MdtId and year and returns -1, 0, 1 or 2. A batch method runs the same
 * query unfiltered and merges its rows into a shared item list. GetStatus runs the single-item
 * checks in a fixed order and stops once the item's Status is 2, while GetStati runs the batch
 * checks in the same order against one list.
 */
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.CommonTools;
using Torderel.Irw.InventoryCheck.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;


namespace Torderel.Irw.InventoryCheck.BestandsaufbauImpl
{
    /// <summary>
    /// Implementation of Bestandsaufbau status query.
    /// </summary>
    public class Pruefen : QueryStatusBase
    {
        /// <summary>
        /// Labels passed to StatusSpt.ApplyStatus together with the matching CheckSubject, one per
        /// check, so each detailed status names the check that produced it.
        /// </summary>
        private static string statusTxtOposnutzen = "Oposnutzen";
        private static string statusTxtJaBearbeitungsform = "JaBearbeitungsform";
        private static string statusTxtTransferKz = "TransferKz";
        private static string statusTxtInaktiv = "Inaktiv";
        private static string statusTxtBearbeitungsSperre = "Bearbeitungssperre";
        private static string statusTxtUstBesteuerung = "UstBesteuerung";

        private static string statusTxtKtoFktNutzung = "KtoFktNutzung";
        private static string statusTxtUschl = "Uschl";

        /// <summary>
        /// The account-function and tax-key checks use these "K-" variants instead of the plain
        /// labels when their query reports NutzungKtoFktKanz = 1 for the client.
        /// </summary>
        private static string statusTxtKtoFktNutzungKanz = "K-KtoFktNutzung";
        private static string statusTxtUschlKanz = "K-Uschl";



        private const string _sqlCmdSel = @"         
            SELECT * from [TORDEREL].[{0}]";

        private void DebugOut(string stable, string dataPath) {
            string strSql = string.Format(_sqlCmdSel, (stable ?? "").Replace("]", "]]"));


            // Create the db factory
            SqlHelper db = new SqlHelper();

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);

            if (result != null) {
                foreach (DataTable dt1 in result.Tables) {
                    DebugOut(dt1);
                }
            }
        }

        private void DebugOut(DataTable dt) {
            
            if (dt == null) { return;}
            string s = "";

            foreach (DataColumn dc in dt.Columns) {
                s += dc.Caption + "-";
            }


            foreach (DataRow dr in dt.Rows) {
                s = "";
                for (int i = 0; i < dt.Columns.Count; i++) {
                    s = s + ":" + dt.Columns[i].ColumnName + "=" + dr.ItemArray[i];
                }
            
            }
        
        }


        #region sql cmds

        // ************************************ queries *******************************

        #region for all

        private const string sqlCmdSelectVerwIRestr = "AND verw.MdtId = {0} AND verw.WJ = {1}";
        private const string sqlCmdSelectVerwI = @"         
        Select distinct verw.MdtId, verw.BerNr, verw.MandNr, verw.WJ, verw.GesperrtBisWj, verw.Inaktiv, Transferkennzeichen, JABearbForm 
            FROM TORDEREL.v_irw_VerwaltI as verw WHERE RecyclerNr = 0";

        private const string sqlCmdBearbeitungsSperrenRestr = "AND verw.MdtId = {0} AND verw.WJ = {1}";
        /// <summary>
        /// Selects client-years whose GesperrtBisWj is set and not below WJ: with GesperrtBisWj = 7
        /// a row with WJ = 7 is returned and one with WJ = 8 is not. Only rows with RecyclerNr = 0
        /// are read. The {0} slot takes either nothing or a MdtId and WJ filter. Callers read
        /// columns 0 to 3 (MdtId, BerNr, MandNr, WJ) by position.
        /// </summary>
        private const string sqlCmdBearbeitungsSperren = @"         
        Select distinct verw.MdtId, verw.BerNr, verw.MandNr, verw.WJ, verw.GesperrtBisWj, verw.Inaktiv, Transferkennzeichen, JABearbForm 
            FROM TORDEREL.v_irw_VerwaltI as verw WHERE RecyclerNr = 0         
            AND GesperrtBisWj IS NOT NULL AND  GesperrtBisWj >= verw.WJ
              {0}";

        private const string sqlCmdJaBearbRestr = "AND verw.MdtId = {0} AND verw.WJ = {1}";
        /// <summary>
        /// Same column list and RecyclerNr filter as the lock query, keeping only rows whose
        /// JABearbForm equals 2.
        /// </summary>
        private const string sqlCmdJaBearb = @"         
        Select distinct verw.MdtId, verw.BerNr, verw.MandNr, verw.WJ, verw.GesperrtBisWj, verw.Inaktiv, Transferkennzeichen, JABearbForm 
            FROM TORDEREL.v_irw_VerwaltI as verw WHERE RecyclerNr = 0         
            AND JABearbForm = 2
              {0}";

        private const string sqlCmdTransferKzRestr = "AND verw.MdtId = {0} AND verw.WJ = {1}";
        /// <summary>
        /// Keeps rows whose Transferkennzeichen is present and positive; a null or zero flag does
        /// not count.
        /// </summary>
        private const string sqlCmdTransferKz = @"         
        Select distinct verw.MdtId, verw.BerNr, verw.MandNr, verw.WJ, verw.GesperrtBisWj, verw.Inaktiv, Transferkennzeichen, JABearbForm 
            FROM TORDEREL.v_irw_VerwaltI as verw WHERE RecyclerNr = 0         
            AND Transferkennzeichen is not NULL AND Transferkennzeichen > 0
              {0}";

        private const string sqlCmdInaktivRestr = "AND verw.MdtId = {0} AND verw.WJ = {1}";
        /// <summary>
        /// Keeps rows whose Inaktiv value is present and positive; null or zero means the
        /// client-year is not selected.
        /// </summary>
        private const string sqlCmdInaktiv = @"         
        Select distinct verw.MdtId, verw.BerNr, verw.MandNr, verw.WJ, verw.GesperrtBisWj, verw.Inaktiv, Transferkennzeichen, JABearbForm 
            FROM TORDEREL.v_irw_VerwaltI as verw WHERE RecyclerNr = 0         
            AND Inaktiv is not NULL AND Inaktiv > 0
              {0}";

        /// <summary>
        /// Returns one row per client and AllgemeineMdtDaten period that has a current open-item
        /// record with OposNutzen = 1. That record counts if its DatumVon lies within the period,
        /// or if it starts on or before the period's DatumBis and has DatumBis 99991231. Both
        /// tables are read only where DelVersion equals 0x7FFFFFFF. The {0} slot sits inside the
        /// first join's ON clause, so a restriction narrows that join before MdtIdTab adds BerNr
        /// and MdtNr. Column order: MdtId, BerNr, MdtNr, year (DatumVon), oposNutzen.
        /// </summary>
        private const string sqlCmdOposNutzen = @"         
        SELECT allgMdt.[MdtId] as MdtId, mdtTab.[BerNr], mdtTab.[MdtNr], allgMdt.[DatumVon] as year, oposMdtDat.OposNutzen as oposNutzen
        FROM [TORDEREL].[u_irw_AllgemeineMdtDaten] as allgMdt
        JOIN [TORDEREL].[u_irw_OposMandantendaten] as oposMdtDat
          ON allgMdt.[MdtId] = oposMdtDat.MdtId
          AND allgMdt.[DelVersion] = 0x7FFFFFFF
          AND oposMdtDat.[DelVersion] = 0x7FFFFFFF
          AND ( oposMdtDat.[DatumVon] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                or (oposMdtDat.DatumVon <= allgMdt.DatumBis and oposMdtDat.DatumBis =99991231) )
          AND oposMdtDat.oposNutzen = 1
          {0}
          JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
            ON allgMdt.MdtId = mdtTab.mdtId
            AND mdtTab.[RecyclerNr] = 0";

        /// <summary>
        /// Restricts to one client and to a period whose DatumVon equals the given year value
        /// exactly. The account and tax-key restrictions instead accept any value between DatumVon
        /// and DatumBis.
        /// </summary>
        private const string sqlCmdOposNutzenRestr = @"And allgMdt.MdtId = {0} and allgMdt.DatumVon = {1}";


        /// <summary>
        /// Begins with WHERE because it is inserted after the last join condition of the inner
        /// select res1 and becomes that select's filter.
        /// </summary>
        private const string sqlCmdKtoNutzenRestr = @"where allgMdt.MdtId = {0} AND {1} between datumVon and datumBis";

        /// <summary>
        /// Inner select res1 collects account-function ranges KtoVon..KtoBis per client period. It
        /// takes u_krw_2203 rows marked 'I' under the client's own MdtId when NutzungKtoFktIndiv =
        /// 1, or rows marked 'K' under the MdtId of the MdtNr 0 entry of the same BerNr when
        /// NutzungKtoFktKanz = 1. An HoechstesVkz row matches when its window
        /// InsVersion..DelVersion-1 holds the range row's InsVersion, or its DelVersion if that is
        /// not 0x7FFFFFFF; no match gives -1. The outer left join counts current KontoBewegung rows
        /// of the same WJ inside a range, 0 if none.
        /// </summary>
        private const string sqlCmdKtoNutzen = @"
            Select distinct f_MdtId, f_berNr, f_mdtNr, f_wj, COUNT( ktoBew.KontoNummer), MAX(f_vkz), f_kanz from
            (
            Select allgMdt.MdtId as f_MdtId, mdtTab.[BerNr] as f_berNr, mdtTab.[MdtNr] as f_mdtNr, ktoFunc.WJ as f_wj, 
            ktoFunc.[KtoVon] as f_ktoVon, ktoFunc.[KtoBis] as f_ktoBis, 
            IsNull(hvkz.Verarbeitungskennzeichen, -1) as f_vkz, allgMdt.NutzungKtoFktKanz as f_kanz

            FROM [TORDEREL].[u_irw_AllgemeineMdtDaten] allgMdt
               JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
                  ON allgMdt.MdtId = mdtTab.MdtId
                  AND mdtTab.[RecyclerNr] = 0 
                   AND allgMdt.[DelVersion] = 0x7FFFFFFF
               JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab2
                  ON mdtTab.BerNr = mdtTab2.BerNr
                  AND mdtTab2.MdtNr = 0
                  AND mdtTab2.[RecyclerNr] = 0 
               join TORDEREL.u_krw_2203 as ktoFunc
                  ON( (allgMdt.NutzungKtoFktIndiv = 1 AND allgMdt.[MdtId] = ktoFunc.MdtId AND ktoFunc.SkiKtoFkt='I') OR
                      (allgMdt.NutzungKtoFktKanz = 1  AND mdtTab2.[MdtId] = ktoFunc.MdtId AND ktoFunc.SkiKtoFkt='K') )
                   AND ktoFunc.[WJ] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
               left JOIN torderel.u_irw_HoechstesVkz hvkz
                  ON allgMdt.MdtId = hvkz.MdtId
                  AND hvkz.WJ BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                  AND ( 
                      ktoFunc.[InsVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1 
                      OR 
                      (ktoFunc.[DelVersion]  <>  0x7FFFFFFF AND ktoFunc.[DelVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1 ))
                      
                  AND hvkz.[Bereichsnummer] = 0
                  {0}
            ) as res1
            left JOIN             
               TORDEREL.u_irw_KontoBewegung as ktoBew
                  On res1.f_MdtId = ktoBew.MdtId
                   AND ktoBew.WJ = f_wj
                   AND ktoBew.[DelVersion] = 0x7FFFFFFF
                   AND ktoBew.KontoNummer between f_ktoVon and f_ktoBis
             group by res1.f_MdtId, f_berNr, f_mdtNr, f_wj, f_kanz";


        /// <summary>
        /// Same WHERE form as the account restriction; it becomes the filter of the inner select
        /// res1 of the tax-key query.
        /// </summary>
        private const string sqlCmdGetUschlRestr = @"where allgMdt.MdtId = {0} AND {1} between datumVon and datumBis";

        /// <summary>
        /// Same shape as the account-function query, reading u_krw_2003 rows with USchl above 49
        /// and below 60, that is keys 50 through 59. The rows come from the client's own MdtId or
        /// the MdtNr 0 entry of its BerNr. The outer left join counts current Belegsatz records
        /// using one of those keys in the same WJ. The indicator join here carries no WJ condition.
        /// Output columns: MdtId, BerNr, MdtNr, WJ, count, MAX(vkz), NutzungKtoFktKanz.
        /// </summary>
        private const string sqlCmdGetUschl = @"
            select distinct f_MdtId, f_berNr, f_mdtNr, f_wj, COUNT( belege.Umsatzsteuerschluesselnummer), MAX(f_vkz), f_kanz from
            (
            SELECT allgMdt.[MdtId] as f_MdtId, mdtTab.[BerNr] as f_berNr, mdtTab.[MdtNr] as f_mdtNr, uschlTab.WJ as f_wj,
            uschlTab.Uschl as f_uschl, 
            IsNull(hvkz.Verarbeitungskennzeichen, -1) as f_vkz,
            allgMdt.NutzungKtoFktKanz as f_kanz
            FROM [TORDEREL].[u_irw_AllgemeineMdtDaten] allgMdt
            JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
              ON allgMdt.[MdtId] = mdtTab.[MdtId]
              AND allgMdt.[DelVersion] = 0x7FFFFFFF
              AND mdtTab.[RecyclerNr] = 0
            JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab2
              ON mdtTab2.[BerNr] = mdtTab.[BerNr]
              AND mdtTab2.[MdtNr] = 0
              AND mdtTab2.[RecyclerNr] = 0         
            Join [TORDEREL].[u_krw_2003] uschlTab
              ON( (allgMdt.NutzungKtoFktIndiv = 1 AND allgMdt.[MdtId] = uschlTab.MdtId) OR
                  (allgMdt.NutzungKtoFktKanz = 1  AND mdtTab2.[MdtId] = uschlTab.MdtId) )
              AND uschlTab.USchl > 49 AND uschlTab.USchl < 60
              AND uschlTab.[WJ] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
            left JOIN torderel.u_irw_HoechstesVkz hvkz
                ON allgMdt.MdtId = hvkz.MdtId
                AND (
                      uschlTab.InsVersion BETWEEN hvkz.InsVersion AND hvkz.DelVersion-1
                      OR 
                      (uschlTab.[DelVersion]  <>  0x7FFFFFFF AND uschlTab.[DelVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1 ))
                AND hvkz.[Bereichsnummer] = 0
                {0}
            ) as res1
            left JOIN TORDEREL.u_irw_Belegsatz as belege
              ON  res1.f_USchl = belege.Umsatzsteuerschluesselnummer
              AND res1.f_MdtId = belege.MdtId
              AND res1.f_WJ = belege.WJ
              AND belege.[DelVersion] = 0x7FFFFFFF
            group by f_MdtId, f_berNr, f_mdtNr, f_wj, f_kanz";

        /// <summary>
        /// The innermost select lists each distinct UStBesteuerungsart per client period with the
        /// smallest InsVersion of that combination. The middle select attaches BerNr, MdtNr and the
        /// highest processing indicator whose WJ lies in the period and whose version window holds
        /// that InsVersion, or -1 if there is none. The outer select counts the methods per period.
        /// Example: a period stored once with method 1 and once with method 2 yields cnt = 2.
        /// Output columns: MdtId, BerNr, MdtNr, DatumVon, vkz, cnt.
        /// </summary>
        private const string sqlCmdUstBest = @"
            SELECT mID, BerNr, MdtNr, DatumVon, MAX (vkz ) as vkz, Count( ust) as cnt
            from
            (
             SELECT mID, mdtId.BerNr as BerNr, mdtId.MdtNr as MdtNr, DatumVon, MAX (IsNull(hvkz.Verarbeitungskennzeichen, -1))
             as vkz , ust
                            from(
                                 SELECT distinct allgMdt.MdtId as mID, allgMdt.DatumVon, allgMdt.DatumBis, 
                                   allgMdt.UStBesteuerungsart ust, MIN(Insversion) as insv 
                                           FROM Torderel.u_irw_AllgemeineMdtDaten allgMdt
                                              where allgMdt.UStBesteuerungsart is not NULL
                                                {0}
                                ---                And allgMdt.MdtId = 259 and 20100101 BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis] 
                                         group by MdtId, DatumVon, DatumBis, UStBesteuerungsart 
                            ) as a
                            JOIN torderel.u_dzs_mdtIdTab mdtId
                                 ON a.mId = mdtId.MdtId AND mdtId.[RecyclerNr] = 0
                            left JOIN torderel.u_irw_HoechstesVkz hvkz
                            ON a.mId = hvkz.MdtId AND hvkz.WJ between DatumVon and DatumBis
                                 AND insv BETWEEN hvkz.[InsVersion] AND hvkz.[DelVersion]-1
                           group by
                                mID, mdtId.BerNr, mdtId.MdtNr, DatumVon, ust
            ) as f
            group by  mID, BerNr, MdtNr, DatumVon
";

        /// <summary>
        /// Starts with AND because it follows the IS NOT NULL condition of the innermost select;
        /// the year value must lie within DatumVon..DatumBis of the period.
        /// </summary>
        private const string sqlCmdUstBestRestr = @"And allgMdt.MdtId = {0} and {1} BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis] ";


        #endregion

        #endregion

        #region helper methods
        /// <summary>
        /// Replaces the {0} slot with an empty string, giving the unrestricted query the batch
        /// methods run. The command texts contain no other braces, so string.Format leaves the SQL
        /// otherwise untouched.
        /// </summary>
        private static string ForAll(string query) { return string.Format(query, ""); }
        /// <summary>
        /// Formats the restriction with MdtId and year first, then places the finished clause into
        /// the query's {0} slot. Both values are ints, so only digits and a possible minus sign
        /// reach the SQL text.
        /// </summary>
        private static string ForSpecific(string query, string restriction, int mid, int wj) {
            var tmp = string.Format(restriction, mid, wj);
            return string.Format(query, tmp);
        }

        private static string ForSpecific(string query, string restriction, int mid) {
            var tmp = string.Format(restriction, mid);
            return string.Format(query, tmp);
        }


        #endregion

        #region single inventory item querys

        /// <summary>
        /// Runs the lock query for one client-year and records the outcome under
        /// CheckSubject.BearbeitungsSperre. The result is -1 when the helper gave neither a result
        /// nor an error, 0 when the query ran without rows, and 2 when a row matched. A null result
        /// with LastError set throws InventoryCheckQueryException carrying the SQL text.
        /// </summary>
        private static int GetBearbeitungsSperrenStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;

            // The restriction appends MdtId and WJ conditions, so only rows for this one
            // client-year can come back.
            string strSql = ForSpecific(sqlCmdBearbeitungsSperren, sqlCmdJaBearbRestr, inventoryItem.MdtId, inventoryItem.Year);

            var db = new SqlHelper();

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);

            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0) { // manager id's available
                        status = StatusSpt.StatusRed;
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }

            // ApplyStatus is called for -1 and 0 as well, not only for a hit, so the item gets a
            // detailed entry for this check in every outcome that does not throw.
            StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.BearbeitungsSperre, statusTxtBearbeitungsSperre);
            return status;
        }

        /// <summary>
        /// Batch form of the lock check. Every row of the unrestricted query creates or updates an
        /// entry in items with status 2. Client-years without a lock get no entry here. The list is
        /// shared with the batch checks that run after this one.
        /// </summary>
        private static void GetBearbeitungsSperrenStati(string dataPath, List<IInventoryItem> items) {
            SqlHelper db = new SqlHelper();

            var strSql = ForAll(sqlCmdBearbeitungsSperren);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            // Positional reads rely on the column order MdtId, BerNr, MandNr, WJ.
                            // Unboxing with (int) needs an int column; any other type, or a null,
                            // throws InvalidCastException, which GetStati wraps.
                            int mid = (int)row[0];
                            int berNr = (int)row[1];
                            int mandNr = (int)row[2];
                            int wj = (int)row[3];
                            IInventoryItem item = new InventoryItem(dataPath, mid, berNr, mandNr, wj);
                            // Find with item.Equals returns the first entry that
                            // InventoryItem.Equals treats as matching the new item, so later
                            // checks write into the object already in the list. Each lookup scans
                            // the whole list.
                            IInventoryItem existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                            }
                            else {
                                items.Add(item);
                            }
                            // The SQL already keeps only locked years, so every returned row
                            // counts as a hit without further tests.
                            StatusSpt.ApplyStatus(item, StatusSpt.StatusRed, CheckSubject.BearbeitungsSperre, statusTxtBearbeitungsSperre);
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }

        /// <summary>
        /// JABearbForm check for one client-year, with the same outcome as the lock check: -1
        /// without result or error, 0 without rows, 2 with a row.
        /// </summary>
        private static int GetJABearbeitungsFormStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;
            
            // Create the db factory
            var db = new SqlHelper();

            string strSql = ForSpecific(sqlCmdJaBearb, sqlCmdJaBearbRestr, inventoryItem.MdtId, inventoryItem.Year);


            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);

            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0) { // manager id's available
                        status = StatusSpt.StatusRed;
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
            StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.JaBearbeitungsform, statusTxtJaBearbeitungsform);
            return status;
            }

        /// <summary>
        /// Batch form: each returned row creates or updates an item with status 2 under
        /// CheckSubject.JaBearbeitungsform.
        /// </summary>
        private static void GetJaBearbeitungsFormStati(string dataPath, List<IInventoryItem> items) {
            SqlHelper db = new SqlHelper();

            var strSql = ForAll(sqlCmdJaBearb);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {


                            int mid = (int)row[0];
                            int berNr = (int)row[1];
                            int mandNr = (int)row[2];
                            int wj = (int)row[3];
                            
                            IInventoryItem item = new InventoryItem(dataPath, mid, berNr, mandNr, wj);
                            // Same merge as in the lock batch: an existing entry is reused, so
                            // subjects recorded on it by earlier checks remain.
                            IInventoryItem existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                            }
                            else {
                                items.Add(item);
                            }

                            StatusSpt.ApplyStatus(item, StatusSpt.StatusRed, CheckSubject.JaBearbeitungsform, statusTxtJaBearbeitungsform);
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }

        /// <summary>
        /// Transfer-flag check for one client-year, with the same -1, 0, 2 outcome as the other
        /// flag checks.
        /// </summary>
        private static int GetTransferStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;
            var db = new SqlHelper();

            string strSql = ForSpecific(sqlCmdTransferKz, sqlCmdJaBearbRestr, inventoryItem.MdtId, inventoryItem.Year);
            
            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            
            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0) { // manager id's available
                        status = StatusSpt.StatusRed;
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
            StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.TransferKz, statusTxtTransferKz);
            return status;
        }

        /// <summary>
        /// Batch form: every client-year with a positive Transferkennzeichen is merged into items
        /// with status 2.
        /// </summary>
        private static void GetTransferKzStati(string dataPath, List<IInventoryItem> items) {
            SqlHelper db = new SqlHelper();

            var strSql = ForAll(sqlCmdTransferKz);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            int mid = (int)row[0];
                            int berNr = (int)row[1];
                            int mandNr = (int)row[2];
                            int wj = (int)row[3];
                            IInventoryItem item = new InventoryItem(dataPath, mid, berNr, mandNr, wj);
                            IInventoryItem existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                            }
                            else {
                                items.Add(item);
                            }
                            StatusSpt.ApplyStatus(item, StatusSpt.StatusRed, CheckSubject.TransferKz, statusTxtTransferKz);
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }

        /// <summary>
        /// Inactivity check for one client-year, with the same -1, 0, 2 outcome.
        /// </summary>
        private static int GetInaktivStatus(string dataPath, IInventoryItem inventoryItem) {
            var status = StatusSpt.StatusGray;
            var db = new SqlHelper();

            string strSql = ForSpecific(sqlCmdInaktiv, sqlCmdJaBearbRestr, inventoryItem.MdtId, inventoryItem.Year);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);

         
            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0) { // manager id's available
                        status = StatusSpt.StatusRed;
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
            StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.Inaktiv, statusTxtInaktiv);
            return status;
        }

        /// <summary>
        /// Batch form: every client-year with a positive Inaktiv value is merged into items with
        /// status 2.
        /// </summary>
        private static void GetInaktivStati(string dataPath, List<IInventoryItem> items) {
            var db = new SqlHelper();

            var strSql = ForAll(sqlCmdInaktiv);

            var result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            int mid = (int)row[0];
                            int berNr = (int)row[1];
                            int mandNr = (int)row[2];
                            int wj = (int)row[3];
                            IInventoryItem item = new InventoryItem(dataPath, mid, berNr, mandNr, wj);
                            IInventoryItem existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                            } else {
                                items.Add(item);
                            }
                            StatusSpt.ApplyStatus(item, StatusSpt.StatusRed, CheckSubject.Inaktiv, statusTxtInaktiv);
                        }
                    }
                }
            } else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }


        /// <summary>
        /// Open-item check for one client-year. Unlike the flag checks, a hit yields 1, not 2. The
        /// status becomes 1 as soon as one row carries OposNutzen 1, and stays 0 when the query ran
        /// but returned nothing.
        /// </summary>
        internal static int GetOposNutzenStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;

            // The restriction requires the period's DatumVon to equal inventoryItem.Year exactly,
            // so a year inside a period that starts on another value finds no row.
            string strSql = ForSpecific(sqlCmdOposNutzen, sqlCmdOposNutzenRestr, inventoryItem.MdtId, inventoryItem.Year);

            // Create the db factory
            SqlHelper db = new SqlHelper();

            DataSet result = db.GetResult(strSql, CommandType.Text, dataPath);

            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) { // manager id's available
                        foreach (DataRow row in dt1.Rows) {
                            // OposNutzen is unboxed as short, so the column must be smallint. The
                            // query returns only rows with value 1, so the first row already
                            // decides the loop.
                            short oposNutzen = (short) row[4]; // 0 or 1
                            if (oposNutzen == 1) {
                                status = StatusSpt.StatusYellow;
                                break;
                            }
                        }
                    }
                }
            } else if (db.LastError != null) {
                throw new InventoryCheckQueryException(strSql, db.LastError);
            }
            
            // set Status and info
            StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.OposNutzen, statusTxtOposnutzen);
            return status;
            }

        /// <summary>
        /// Batch form of the open-item check. Each row is merged into items, and the row's
        /// OposNutzen value is passed as the status; that value is 1 because the SQL keeps only
        /// such rows.
        /// </summary>
        private static void GetOposNutzenStati(string dataPath, List<IInventoryItem> items) {
            var db = new SqlHelper();

            var strSql = ForAll(sqlCmdOposNutzen);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);

            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            int mid = (int)row[1];
                            int berNr = (int)row[2];
                            int mandNr = (int)row[3];
                            int wj = (int) row[0];
                            short oposNutzen = (short) row[4];
                    
                            IInventoryItem item = new InventoryItem(dataPath, wj, mid, berNr, mandNr);
                            var existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                                // Entry from other query exists
                            } else {
                                items.Add(item);
                            }
                            StatusSpt.ApplyStatus(item, oposNutzen, CheckSubject.OposNutzen, statusTxtOposnutzen);
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }

        /// <summary>
        /// Account-function check for one client-year. With a row of its year the status is 1. It
        /// becomes 2 when that row has both a movement count above 0 and a processing
        /// indicator above 0. Examples: count 3 with MAX(vkz) 2 gives 2, count 0 with vkz 5 gives
        /// 1, and count 4 with vkz -1 (no indicator found) gives 1.
        /// </summary>
        private static int GetKtoNutzenStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;

            // Create the db factory
            var db = new SqlHelper();

            string strSql = ForSpecific(sqlCmdKtoNutzen, sqlCmdKtoNutzenRestr, inventoryItem.MdtId, inventoryItem.Year);


            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);


            // Stays -1 unless a row is read. ApplyStatus is called only for flag values 1 and 0,
            // so a run without rows (status 0) or without result records nothing on the item and
            // only returns the value.
            short flgKanz=-1;
            if (result != null) {
                status = StatusSpt.StatusGreen;
                // MdtId, BerNr, MdtNr, DatumVon
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    // A period can span several fiscal years, one row each; the row of the
                    // item's own year (f_wj) decides.
                    DataRow[] rowsOfYear = dt1 == null ? new DataRow[0] : dt1.Select("f_wj = " + inventoryItem.Year);
                    if (rowsOfYear.Length > 0) { // manager id's available
                        status = StatusSpt.StatusYellow;
                        DataRow row = rowsOfYear[0];
                        var bewegung = (int)row[4];
                        var vkz = (short) row[5];
                        flgKanz = (short) row[6];
                        if (bewegung > 0 && vkz > 0) {
                            status = StatusSpt.StatusRed;
                        }
                    }
                }
            } else if (db.LastError != null) {
                throw new InventoryCheckQueryException(strSql, db.LastError);
            }
            // The NutzungKtoFktKanz value from column 6 chooses between the "K-" subject and the
            // plain one.
            if (flgKanz == 1) {
                StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.KtoFktNutzungKanz, statusTxtKtoFktNutzungKanz);
            } else if (flgKanz == 0) {
                StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.KtoFktNutzung, statusTxtKtoFktNutzung);
            }
            return status;
        }

        /// <summary>
        /// Batch form of the account-function check. Each row's item is found or added, but the
        /// status is applied only while item.Status is below 2. A client-year flagged by an earlier
        /// batch check therefore keeps its result and gets no account-function entry. A row yields
        /// 2 with movements and an indicator above 0, and 1 otherwise.
        /// </summary>
        private static void GetKtoNutzenStati(string dataPath, List<IInventoryItem> items) {
            SqlHelper db = new SqlHelper();

            var strSql = ForAll(sqlCmdKtoNutzen);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            int mid = (int)row[1];
                            int berNr = (int)row[2];
                            int mandNr = (int)row[3];
                           
                           int wj = (int)row[0];
                           var count = (int)row[4];
                           var vkz = (short)row[5];
                           var flgKanz = (short)row[6];

                           IInventoryItem item = new InventoryItem(dataPath, wj, mid, berNr, mandNr);
                           var existing = items.Find(item.Equals);
                           if (existing != null) {
                               item = existing;
                               // Entry from other query exists
                           } else {
                               items.Add(item);
                           }

                           // Wenn keine Bewegungen und das vkz 0, dann ist Status nicht erzwungenenermassen 2 sollte
                           if (item.Status < StatusSpt.StatusRed) {
                               var defstatus = StatusSpt.StatusYellow;
                               if (count > 0 && vkz > 0) {
                                   defstatus = StatusSpt.StatusRed;
                               }
                               // Any flag other than 1, including 0, is filed under the plain
                               // subject here. The single-item check instead records nothing for
                               // values other than 0 and 1.
                               if (flgKanz == 1) {
                                   StatusSpt.ApplyStatus(item, defstatus, CheckSubject.KtoFktNutzungKanz, statusTxtKtoFktNutzungKanz);
                               } else {
                                   StatusSpt.ApplyStatus(item, defstatus, CheckSubject.KtoFktNutzung, statusTxtKtoFktNutzung);
                               }
                            }
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }


        /// <summary>
        /// Tax-key check for one client-year, decided like the account-function check. The status
        /// is -1 without result and 0 without rows. With a row of its year it is 1, rising to 2 when
        /// that row has a Belegsatz count above 0 and an indicator above 0. Example: two vouchers with
        /// key 55 and vkz 1 give 2.
        /// </summary>
        private static int GetUschlStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;
            short flgKanz = -1;
            // Create the db factory
            var db = new SqlHelper();

            string strSql = ForSpecific(sqlCmdGetUschl, sqlCmdGetUschlRestr, inventoryItem.MdtId, inventoryItem.Year);

            DataSet result = db.GetResult(strSql, CommandType.Text, dataPath);

            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    // As in the account-function check, the row of the item's own year decides.
                    DataRow[] rowsOfYear = dt1 == null ? new DataRow[0] : dt1.Select("f_wj = " + inventoryItem.Year);
                    if (rowsOfYear.Length > 0) { // manager id's available
                        status = StatusSpt.StatusYellow;
                        DataRow row = rowsOfYear[0];
                        var bewegung = (int)row[4];
                        var vkz = (short)row[5];
                        flgKanz = (short) row[6];
                        if (bewegung > 0 && vkz > 0) {
                            status = StatusSpt.StatusRed;
                        }
                    }
                }
            } else if (db.LastError != null) {
                throw new InventoryCheckQueryException(strSql, db.LastError);
            }
            // As in the account-function check, nothing is recorded on the item when no row was
            // read.
            if (flgKanz == 1) {
                StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.UschlKanz, statusTxtUschlKanz);
            } else if (flgKanz == 0) {
                StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.Uschl, statusTxtUschl);
            }
            return status;
        }

        /// <summary>
        /// Batch form of the tax-key check, using the same rules as GetKtoNutzenStati. Items
        /// already at 2 are skipped. Otherwise the status is 2 when count and indicator are above
        /// 0, else 1, filed under the "K-" subject when the flag is 1.
        /// </summary>
        private static void GetUschlStati(string dataPath, List<IInventoryItem> items) {
            SqlHelper db = new SqlHelper();

            var strSql = ForAll(sqlCmdGetUschl);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            int mid = (int)row[1];
                            int berNr = (int)row[2];
                            int mandNr = (int)row[3];

                            int wj = (int)row[0];
                            var count = (int)row[4];
                            var vkz = (short)row[5];
                            var flgKanz = (short)row[6];

                            IInventoryItem item = new InventoryItem(dataPath, wj, mid, berNr, mandNr);
                            var existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                                // Entry from other query exists
                            } else {
                                items.Add(item);
                            }

                            // Wenn keine Bewegungen und das vkz 0, dann ist Status nicht erzwungenenermassen 2 sollte
                            if (item.Status < StatusSpt.StatusRed) {
                                var defstatus = StatusSpt.StatusYellow;
                                if (count > 0 && vkz > 0) {
                                    defstatus = StatusSpt.StatusRed;
                                }
                                if (flgKanz == 1) {
                                    StatusSpt.ApplyStatus(item, defstatus, CheckSubject.UschlKanz, statusTxtUschlKanz);
                                } else {
                                    StatusSpt.ApplyStatus(item, defstatus, CheckSubject.Uschl, statusTxtUschl);
                                }
                            }
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }

        /// <summary>
        /// VAT-method check for one client-year. The first row's cnt is the number of distinct
        /// UStBesteuerungsart values in the period containing the year. One method gives 0, two or
        /// more give 1, and 2 when the highest indicator is also above 0. Examples: cnt 2 with vkz
        /// -1 gives 1, cnt 2 with vkz 4 gives 2, cnt 1 gives 0.
        /// </summary>
        private int GetUstBesteuerungStatus(string dataPath, IInventoryItem inventoryItem) {

            var status = StatusSpt.StatusGray;

            var db = new SqlHelper();

            string strSql = ForSpecific(sqlCmdUstBest, sqlCmdUstBestRestr, inventoryItem.MdtId, inventoryItem.Year);
            
            DataSet result = db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                status = StatusSpt.StatusGreen;
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null && dt1.Rows.Count > 0) { // manager id's available
                        DataRow row = dt1.Rows[0];
                        // cnt comes from COUNT and is an int; vkz is read only when more than one
                        // method was found.
                        int anz =(int)row[5];
                        if (anz > 1) {
                            status = StatusSpt.StatusYellow;
                            var vkz = (short)row[4];
                            if (vkz > 0) {
                                status = StatusSpt.StatusRed;
                            }
                        }
                    }
                }
            } else if (db.LastError != null) {
                throw new InventoryCheckQueryException(strSql, db.LastError);
            }
            StatusSpt.ApplyStatus(inventoryItem, status, CheckSubject.UstBesteuerung, statusTxtUstBesteuerung);
            return status;
        }

        /// <summary>
        /// Batch form of the VAT-method check. Each row is one client period, and its DatumVon
        /// becomes the year of the new item. The status is applied only while item.Status is below
        /// 2, and rows with a single method still get 0 applied.
        /// </summary>
        private void GetUstBesteuerungStati(string dataPath, List<IInventoryItem> items) {
            var db = new SqlHelper();

            var strSql = ForAll(sqlCmdUstBest);

            DataSet result =
                db.GetResult(strSql, CommandType.Text, dataPath);
            if (result != null) {
                if (result.Tables.Count > 0) {
                    DataTable dt1 = result.Tables[0];
                    if (dt1 != null) {

                        foreach (DataRow row in dt1.Rows) {
                            int mid = (int)row[0];
                            int berNr = (int)row[1];
                            int mandNr = (int)row[2];

                            int wj = (int) row[3];
                            // Here column 4 is vkz and column 5 is cnt, the reverse of the account
                            // and tax-key queries.
                            var vkz = (short)row[4];
                            var count = (int)row[5];

                            IInventoryItem item = new InventoryItem(dataPath, mid, berNr, mandNr, wj);
                            var existing = items.Find(item.Equals);
                            if (existing != null) {
                                item = existing;
                                // Entry from other query exists
                            } else {
                                items.Add(item);
                            }
                            

                            // Wenn keine Bewegungen und das vkz 0, dann ist Status nicht erzwungenenermassen 2 sollte
                            if (item.Status < StatusSpt.StatusRed) {
                                // Starts at 0 rather than 1 because a row here only shows that the
                                // period has a VAT method, not that it changed.
                                var defstatus = StatusSpt.StatusGreen;
                                if(count > 1) {
                                    defstatus = StatusSpt.StatusYellow;
                                    if (vkz > 0) {
                                        defstatus = StatusSpt.StatusRed;
                                    }
                                }
                                StatusSpt.ApplyStatus(item, defstatus, CheckSubject.UstBesteuerung, statusTxtUstBesteuerung);
                            }
                        }
                    }
                }
            }
            else {
                if (db.LastError != null) {
                    throw new InventoryCheckQueryException(strSql, db.LastError);
                }
            }
        }


        #endregion


        /// <summary>
        /// Check if there are any conditions indicating that the specific inventory item has to be checked.  
        /// </summary>
        /// <param name="dataPath">Path to data</param>
        /// <param name="inventoryItem">Single inventory item which may have to be processed.</param>
        public override bool GetStatus(string dataPath, IInventoryItem inventoryItem) {
            
            // Resets Info, Status and DetailedStati so that a repeated call on the same item does
            // not carry results from an earlier run.
            inventoryItem.Info = "";
            inventoryItem.Status = StatusSpt.StatusGray;
            inventoryItem.DetailedStati.Clear();
            // The checks run from lock to VAT method and return true as soon as
            // inventoryItem.Status is 2. These tests read the item's Status, not the local value,
            // so they depend on what ApplyStatus writes into the item.
            var status = GetBearbeitungsSperrenStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            status = GetTransferStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            status = GetInaktivStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            status = GetJABearbeitungsFormStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            status = GetOposNutzenStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            status = GetKtoNutzenStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }


            status = GetUschlStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            status = GetUstBesteuerungStatus(dataPath, inventoryItem);
            if (inventoryItem.Status == StatusSpt.StatusRed) {
                return true;
            }

            // Status still -1 after all eight checks means no check left a value on the item.
            if (inventoryItem.Status == StatusSpt.StatusGray) {
                inventoryItem.Info = "undefined";
            }

            // Reached only when no check raised the item to 2. The result reflects only the last
            // check's local status, so it is true exactly when the VAT-method query returned a
            // DataSet.
            return status > StatusSpt.StatusGray;
        }

        /// <summary>
        /// Perform all necessary database accesses to determine the status of all inventory items.
        /// </summary>
        /// <param name="dataPath">Path to data.</param>
        /// <param name="defaultStatus">Default status of check result, corresponds to the majority. </param>
        /// <returns>List of inventory items with check statuses.</returns>
        public override List<IInventoryItem> GetStati(string dataPath, out int defaultStatus) {

            // Create the result object
            defaultStatus = StatusSpt.StatusGreen;
            // Only client-years reported by at least one batch query enter this list; all others
            // fall under defaultStatus 0.
            var items = new List<IInventoryItem>();

            // The batch checks run in the same order as GetStatus, and the order matters. The
            // account, tax-key and VAT checks skip items already at 2, so items flagged earlier
            // receive no entries from them. Any exception, including InventoryCheckQueryException
            // and cast failures, is rethrown as InventoryCheckException with the original as inner
            // exception.
            try {
                GetBearbeitungsSperrenStati(dataPath, items);
                GetTransferKzStati(dataPath, items);
                GetInaktivStati(dataPath, items);
                GetJaBearbeitungsFormStati(dataPath, items);
                GetOposNutzenStati(dataPath, items);
                GetKtoNutzenStati(dataPath, items);
                GetUschlStati(dataPath, items);
                GetUstBesteuerungStati(dataPath, items);
            } catch (Exception exc) {
                throw new InventoryCheckException("Query failed", exc);
            }

            return items;
        }
    }
}
