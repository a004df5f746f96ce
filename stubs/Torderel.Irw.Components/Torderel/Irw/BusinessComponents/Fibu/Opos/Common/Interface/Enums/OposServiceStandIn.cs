// Stands in for the product's open-item service behind IOposService (outside the repository): the open-item balances per
// account and open-item number (RechBlockNummer) of the client year's open-item movements (torderel.u_irw_OposBewegungExtVer:
// debit and credit sums, the first voucher date) in the parameters' account range, only those not settled for OffeneP;
// the smallest and largest debtor account (u_irw_Geschaeftspartner, type 'D').
using System;
using System.Data;
using System.Data.SqlClient;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    [Service(typeof(IOposService), AddOnDemand = true)]
    public class OposServiceStandIn : IOposService
    {
        public dynamic GetMaxKundenKonto(dynamic a1)
        {
            return Kundenkonto((Context)a1, "max");
        }

        public dynamic GetMinKundenKonto(dynamic a1)
        {
            return Kundenkonto((Context)a1, "min");
        }

        /// <summary>(context, ParameterOposBuchungen): the balances per account and open-item number.</summary>
        public dynamic GetOposSaldenOpNummerList(dynamic a1, dynamic a2)
        {
            Context context = a1;
            ParameterOposBuchungen p = a2;
            SqlCommand read = Command(context, "SELECT Kontonummer, RechBlockNummer, min(Belegdatum) AS Belegdatum,"
                + " sum(CASE WHEN SollHabenKennz = 'S' THEN Teilumsatz ELSE 0 END) AS UmsatzSoll,"
                + " sum(CASE WHEN SollHabenKennz = 'H' THEN Teilumsatz ELSE 0 END) AS UmsatzHaben"
                + " FROM torderel.u_irw_OposBewegungExtVer WHERE MdtId = @MdtId AND WJ = @WJ AND DelVersion = 2147483647"
                + " AND Kontonummer >= @KontoVon AND Kontonummer <= @KontoBis GROUP BY Kontonummer, RechBlockNummer"
                + (Equals(p.Postenumfang, OposPostenumfang.OffeneP) ? " HAVING sum(CASE WHEN SollHabenKennz = 'S' THEN Teilumsatz ELSE -Teilumsatz END) <> 0" : string.Empty)
                + " ORDER BY Kontonummer, RechBlockNummer");
            read.Parameters.AddWithValue("@KontoVon", (int)p.KontoVon);
            read.Parameters.AddWithValue("@KontoBis", (int)p.KontoBis);
            var table = new DataTable();
            using (IDataReader reader = StatementDataAccess.ExecuteReader(context.DatabaseInfo, read))
            {
                table.Load(reader);
            }
            return new ServiceResultValueBase<IOPOSSaldenOpNummerList>((IOPOSSaldenOpNummerList)StatementDataAccess.Fill(typeof(IOPOSSaldenOpNummerList), table));
        }

        private static int Kundenkonto(Context context, string aggregate)
        {
            object konto = StatementDataAccess.ExecuteScalar(context.DatabaseInfo, Command(context, "SELECT " + aggregate
                + "(Kontonummer) FROM torderel.u_irw_Geschaeftspartner WHERE MdtId = @MdtId AND WJ = @WJ AND DelVersion = 2147483647 AND GeschaeftspartnerTyp = 'D'"));
            return konto == null || konto is DBNull ? 0 : Convert.ToInt32(konto);
        }

        private static SqlCommand Command(Context context, string sql)
        {
            var command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@MdtId", context.MdtId);
            command.Parameters.AddWithValue("@WJ", context.WjBegin);
            return command;
        }
    }
}
