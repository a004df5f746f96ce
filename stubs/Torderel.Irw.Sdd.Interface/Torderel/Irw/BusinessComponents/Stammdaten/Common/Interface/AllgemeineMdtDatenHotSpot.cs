// Stand-in for the general client data's booking facts (hot spot).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    /// <summary>
    /// Facts about the client's bookings that the general client data rules ask: the stand-in
    /// client's table Kontosalden holds the account balances (none in the sample client).
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(AllgemeineMdtDatenHotSpot), AddOnDemand = true)]
    public class AllgemeineMdtDatenHotSpot
    {
        public bool ExistsAccountBalances(IAllgemeineMdtDaten allgemeineMdtDaten, DateTime fromDate)
        {
            return Balances().Any(r => ToDate(r) >= fromDate);
        }

        public bool ExistsAccountBalancesFromWJBeginn(Context context)
        {
            DateTime begin = context.WjBegin.ConvertJJJJMMTTToDateTime();
            return Balances().Any(r => ToDate(r) >= begin);
        }

        /// <summary>Balances from the begin of the fiscal year the client is open in.</summary>
        public bool ExistsAccountBalancesFromWJBeginn(IAllgemeineMdtDaten allgemeineMdtDaten)
        {
            Context context = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.CurrentContext;
            return context != null ? ExistsAccountBalancesFromWJBeginn(context) : Balances().Any();
        }

        /// <summary>Whether the client's chart of accounts is known: set in its general data.</summary>
        public bool DoesSkrExistLocally(IAllgemeineMdtDaten allgemeineMdtDaten)
        {
            return allgemeineMdtDaten != null && !string.IsNullOrEmpty(allgemeineMdtDaten.Skr);
        }

        private static IEnumerable<DataRow> Balances()
        {
            DataTable table = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Data.Tables["Kontosalden"];
            return table == null ? new DataRow[0] : table.Rows.Cast<DataRow>();
        }

        private static DateTime ToDate(DataRow row)
        {
            return Convert.ToInt32(row["Datum"]).ConvertJJJJMMTTToDateTime();
        }
    }
}
