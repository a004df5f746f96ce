// Stands in for the class VerkehrszahlenKtoWjmBerArtStpList of the product outside the repository; only what the
// Buchen/Fibu parts use: the figures, and as a table (DataContainer) for DataTable.Compute over them.
using System;
using System.Collections.Generic;
using System.Data;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class VerkehrszahlenKtoWjmBerArtStpList : List<IVerkehrszahlenKtoWjmBerArtStp>, IVerkehrszahlenKtoWjmBerArtStpList
    {
        public DataTable DataContainer
        {
            get
            {
                var table = new DataTable("VerkehrszahlenKtoWjmBerArtStp");
                table.Columns.Add("Kontonummer", typeof(int));
                table.Columns.Add("WjMonat", typeof(short));
                table.Columns.Add("SummeSoll", typeof(decimal));
                table.Columns.Add("SummeHaben", typeof(decimal));
                table.Columns.Add("Saldo", typeof(decimal));
                foreach (IVerkehrszahlenKtoWjmBerArtStp item in this)
                {
                    table.Rows.Add(item.Kontonummer.HasValue ? (object)item.Kontonummer.Value : DBNull.Value, item.WjMonat,
                        item.SummeSoll.HasValue ? (object)item.SummeSoll.Value : DBNull.Value,
                        item.SummeHaben.HasValue ? (object)item.SummeHaben.Value : DBNull.Value,
                        item.Saldo.HasValue ? (object)item.Saldo.Value : DBNull.Value);
                }
                return table;
            }
        }

        public IVerkehrszahlenKtoWjmBerArtStp NewVerkehrszahlenKtoWjmBerArtStp()
        {
            return new VerkehrszahlenKtoWjmBerArtStp();
        }
    }
}
