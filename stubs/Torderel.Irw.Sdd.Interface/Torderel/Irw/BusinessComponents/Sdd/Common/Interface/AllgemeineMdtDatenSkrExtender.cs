// Stand-in for the Sdd component's chart-of-accounts extender of the general client data: the
// standard charts of accounts (SKR) the client may choose and the account length each asks for,
// read from the stand-in client's table Skr (columns Skr, AccountLength).
using System;
using System.Data;
using System.Linq;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>The charts of accounts of the general client data.</summary>
    public class AllgemeineMdtDatenSkrExtender
    {
        /// <summary>The chart with this number, or null when the client knows none such.</summary>
        public SkrInfo GetSkr(string skr)
        {
            DataTable table = MdtDatenStore.Data.Tables["Skr"];
            if (table == null || string.IsNullOrEmpty(skr))
            {
                return null;
            }
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["Skr"]) == skr);
            return row == null ? null : new SkrInfo(skr, Convert.ToInt16(row["AccountLength"]));
        }

        /// <summary>The charts are read on every query, so there is nothing to reload.</summary>
        public void RefreshList()
        {
        }
    }

    /// <summary>A chart of accounts and the account length it asks for.</summary>
    public class SkrInfo
    {
        public SkrInfo(string skr, short accountLength)
        {
            Skr = skr;
            AccountLength = accountLength;
        }

        public string Skr { get; private set; }

        public short AccountLength { get; private set; }
    }
}
