// BU2 booking a batch through the central booking machine as the host builds it: the Fibu machine posts every voucher
// through the COM module and writes the posted vouchers into the booking tables of the database IRW (client 9152); the
// automatic split takes one voucher at a time.
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.WorkItemModel;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    // The Buchen tests share the host's services and booking tables: one at a time.
    [Collection("Buchen")]
    public class BuchenBuchungTests
    {
        private static List<string> QueryIrw(string sql)
        {
            var rows = new List<string>();
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                using (SqlDataReader reader = new SqlCommand(sql, connection).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(string.Join("/", values));
                    }
                }
            }
            return rows;
        }

        [Fact]
        public void Buche_WritesThePostedVouchersOfTheBatchIntoTheBookingTables_AndTheAutomaticSplitRefusesASecondVoucher()
        {
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9152; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9152; SELECT 1");
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location));
            IBuchungsmaschineService service = WorkItem.CreateRootWorkItem().Services.Get<IBuchungsmaschineService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9152, 1001, 200, 20230101);
            var converter = new TransferStapelConverter();
            var parameter = new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Import };

            service.Buche(context, parameter, (TransferStapel)converter.ConvertFrom("8|1000/8400/119.00/S/20230115|1200/8400/50.00/H/20230201"));

            Assert.Equal(new[] { "20230101/8/1/10/2147483647", "20230101/8/2/10/2147483647" },
                QueryIrw("SELECT WJ, Stapelidentifikator, Belegidentifikator, Belegkategorie, DelVersion FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9152 ORDER BY Belegidentifikator"));
            Assert.Equal(new[] { "1/1000/8400/S", "2/1200/8400/H" },
                QueryIrw("SELECT Belegidentifikator, Kontonummer, Gegenkontonummer, SollHabenKennz FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9152 ORDER BY Belegidentifikator"));
            BuchenException refused = Assert.Throws<BuchenException>(() => service.BucheMitAutomAufteilen(context, parameter,
                (TransferStapel)converter.ConvertFrom("9|1000/8400/119.00|1200/8400/50.00/H")));
            Assert.Contains("too much Belege", refused.Message);
        }
    }
}
