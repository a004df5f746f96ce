/*
 * Members of the path copy (Copy2NewOB, Transfer2Path, TransferBack) and of the overview update
 * that the service's other parts call. A transfer marks the client on both data paths: the mark
 * (Transferkennzeichen of the client's administration rows: 10 = transferred away from this path,
 * 20 = transferred here, 0 = none) and a status row (u_irw_Bestandsstatus, written by
 * p_p_IRW_Bestandsdienste_Write_Bestandsstatus) whose action number (160 transferred, 165/166
 * transferred back) carries the mark as StatusInfo and the other path as AktionInfo. A Transfer2Path
 * also notes the stocks it carried (action 167), so a TransferBack returns only those.
 * UpdateLeistungsuebersicht hands the client to the master data service when it is there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    public partial class BestandsdiensteService
    {
        /// <summary>Status action of the stocks a Transfer2Path carried (one row per stock).</summary>
        private const int AktionSelektiverTransfer = 167;

        /// <summary>
        /// The pair of paths of the client's last transfer, seen from dbInfo: Key = the path the client
        /// was transferred from (mark 10), Value = the path it was transferred to (mark 20). Both empty
        /// when the client is not transferred.
        /// </summary>
        internal ServiceResultBestandsdienste<KeyValuePair<string, string>> GetTransferInfo(DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            var result = new ServiceResultBestandsdienste<KeyValuePair<string, string>>(ValidationManager, new KeyValuePair<string, string>(string.Empty, string.Empty));
            try
            {
                using (IDataReader reader = ReadBestandsstatus(dbInfo, ob.Bnr, ob.Mnr,
                    "Aktion IN (160, 165, 166) AND Typ = 0 ORDER BY LfdNr DESC"))
                {
                    if (reader.Read())
                    {
                        int kennzeichen = Convert.ToInt32(reader["StatusInfo"]);
                        string otherPath = reader["AktionInfo"] as string;
                        if (kennzeichen == 10)
                            result.Value = new KeyValuePair<string, string>(dbInfo.Datapath, otherPath);
                        else if (kennzeichen == 20)
                            result.Value = new KeyValuePair<string, string>(otherPath, dbInfo.Datapath);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.AddException(result, ex);
            }
            return result;
        }

        /// <summary>
        /// With obList: notes on dbInfo which stocks of the client were transferred (replacing an
        /// earlier note) and returns them. Without: returns the noted stocks (empty when none).
        /// </summary>
        internal ServiceResultBestandsdienste<IBestandsstatusList> ReadAndWriteSelectiveTransferInfo(DatabaseInfo dbInfo, Ordnungsbegriff ob, OrdnungsbegriffCollection obList)
        {
            var list = new BestandsstatusList();
            var result = new ServiceResultBestandsdienste<IBestandsstatusList>(ValidationManager, list);
            try
            {
                if (obList != null)
                {
                    using (DatabaseAccess dbAccess = new DatabaseAccess(this))
                    {
                        foreach (Ordnungsbegriff old in ReadTransferredStocks(dbInfo, ob))
                            dbAccess.WriteBestandsstatus(dbInfo, old.Bnr, old.Mnr, old.Wj, old.Typ, old.Name ?? string.Empty, old.Nr, AktionSelektiverTransfer, string.Empty, 0, true);
                        foreach (Ordnungsbegriff stock in obList)
                        {
                            dbAccess.WriteBestandsstatus(dbInfo, stock.Bnr, stock.Mnr, stock.Wj, stock.Typ, stock.Name ?? string.Empty, stock.Nr, AktionSelektiverTransfer, string.Empty, 0, false);
                            list.Add(new Ordnungsbegriff(stock));
                        }
                    }
                }
                else
                {
                    list.AddRange(ReadTransferredStocks(dbInfo, ob));
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.AddException(result, ex);
            }
            return result;
        }

        /// <summary>
        /// The stocks of client bnr/mnr on the data path (not those in the recycle bin): the client
        /// itself, then its client-years.
        /// </summary>
        internal ServiceResultBestandsdienste<OrdnungsbegriffCollection> ReadOrdnungsbegriffCollectionPc(DatabaseInfo dbInfo, int bnr, int mnr)
        {
            var result = new ServiceResultBestandsdienste<OrdnungsbegriffCollection>(ValidationManager, new OrdnungsbegriffCollection());
            try
            {
                using (SqlCommand cmd = SqlDataAccessService.CreateCommand(
                    "SELECT MdtId, WJ FROM torderel.v_irw_VerwaltI WHERE BerNr = @bnr AND MandNr = @mnr AND RecyclerNr = 0 ORDER BY WJ", CommandType.Text))
                {
                    cmd.Parameters.AddWithValue("@bnr", bnr);
                    cmd.Parameters.AddWithValue("@mnr", mnr);
                    using (IDataReader reader = SqlDataAccessService.ExecuteReader(dbInfo, cmd, null))
                    {
                        while (reader.Read())
                        {
                            if (result.Value.Count == 0)
                                result.Value.Add(new Ordnungsbegriff(bnr, mnr) { MdtId = Convert.ToInt32(reader["MdtId"]), DatabaseInfo = dbInfo });
                            Ordnungsbegriff ob = new Ordnungsbegriff(bnr, mnr, Convert.ToInt32(reader["WJ"]));
                            ob.MdtId = Convert.ToInt32(reader["MdtId"]);
                            ob.DatabaseInfo = dbInfo;
                            result.Value.Add(ob);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.AddException(result, ex);
            }
            return result;
        }

        /// <summary>
        /// Sets the client's transfer mark on dbInfo to kennzeichen and records the step (aktion) with
        /// the other data path.
        /// </summary>
        internal ServiceResultBestandsdienste ChangeTransferKennzeichen(DatabaseInfo dbInfo, Ordnungsbegriff ob, OrdnungsbegriffCollection obList, int kennzeichen, int aktion, string otherPath)
        {
            var result = new ServiceResultBestandsdienste(ValidationManager);
            try
            {
                using (SqlCommand cmd = SqlDataAccessService.CreateCommand(
                    "UPDATE torderel.v_irw_VerwaltI SET Transferkennzeichen = @kennzeichen WHERE BerNr = @bnr AND MandNr = @mnr AND RecyclerNr = 0", CommandType.Text))
                {
                    cmd.Parameters.AddWithValue("@kennzeichen", (short)kennzeichen);
                    cmd.Parameters.AddWithValue("@bnr", ob.Bnr);
                    cmd.Parameters.AddWithValue("@mnr", ob.Mnr);
                    SqlDataAccessService.ExecuteNonQuery(dbInfo, cmd);
                }
                using (DatabaseAccess dbAccess = new DatabaseAccess(this))
                {
                    // one status row per client: the last transfer step replaces the earlier ones
                    foreach (int step in new[] { 160, 165, 166 })
                        dbAccess.WriteBestandsstatus(dbInfo, ob.Bnr, ob.Mnr, 0, 0, string.Empty, 0, step, string.Empty, 0, true);
                    dbAccess.WriteBestandsstatus(dbInfo, ob.Bnr, ob.Mnr, 0, 0, string.Empty, 0, aktion, otherPath ?? string.Empty, kennzeichen, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.AddException(result, ex);
            }
            return result;
        }

        /// <summary>Updates the service overview of client bnr/mnr through the master data service.</summary>
        public void UpdateLeistungsuebersicht(DatabaseInfo dbInfo, int bnr, int mnr, object info)
        {
            if (ContextBusinessSddService != null)
            {
                Context context = new Context(dbInfo, DataAccessService.GetMdtId(dbInfo, bnr, mnr, 0), bnr, mnr, 0);
                ContextBusinessSddService.UpdateLeistungsuebersicht(context, info, true, null);
            }
        }

        /// <summary>The stocks a Transfer2Path noted for the client on dbInfo.</summary>
        private List<Ordnungsbegriff> ReadTransferredStocks(DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            var stocks = new List<Ordnungsbegriff>();
            using (IDataReader reader = ReadBestandsstatus(dbInfo, ob.Bnr, ob.Mnr, "Aktion = " + AktionSelektiverTransfer + " ORDER BY LfdNr"))
            {
                while (reader.Read())
                {
                    int wj = Convert.ToInt32(reader["WJ"]);
                    long nr = Convert.ToInt64(reader["Nr"]);
                    string name = reader["Name"] as string;
                    stocks.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, wj == 0 ? (int?)null : wj, Convert.ToInt32(reader["Typ"]), nr == 0 ? (long?)null : nr, string.IsNullOrEmpty(name) ? null : name));
                }
            }
            return stocks;
        }

        /// <summary>The client's status rows that match condition (SQL after the client's filter).</summary>
        private IDataReader ReadBestandsstatus(DatabaseInfo dbInfo, int bnr, int mnr, string condition)
        {
            SqlCommand cmd = SqlDataAccessService.CreateCommand(
                "SELECT Bnr, Mnr, WJ, Typ, Name, Nr, Aktion, AktionInfo, StatusInfo FROM torderel.u_irw_Bestandsstatus WHERE Bnr = @bnr AND Mnr = @mnr AND " + condition, CommandType.Text);
            cmd.Parameters.AddWithValue("@bnr", bnr);
            cmd.Parameters.AddWithValue("@mnr", mnr);
            return SqlDataAccessService.ExecuteReader(dbInfo, cmd, null);
        }
    }
}
