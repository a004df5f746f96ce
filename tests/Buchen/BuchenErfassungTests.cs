// Buchen entry-screen reads of part 012 (BU16) through its services as the host builds them, on vouchers the test puts
// into the booking tables of the database IRW (client 9151).
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    public class BuchenErfassungTests
    {
        private static WorkItem Root()
        {
            Torderel.Host.Program.LoadParts(Path.GetDirectoryName(typeof(BuchenErfassungTests).Assembly.Location));
            return WorkItem.CreateRootWorkItem();
        }

        private static void ExecuteIrw(params string[] statements)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                foreach (string sql in statements)
                {
                    new SqlCommand(sql, connection).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void InfoZeile_GivesTheJournalNumberAndTheSumOfTheVouchersGroup_DebitAsS()
        {
            // Batch 9151: group 1 holds a debit of 119.00 and a credit of 50.00, group 2 a credit of 80.00.
            ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9151",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9151",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Beleggruppenzaehler, Primanotazaehler) VALUES (9151, 20230101, 9151, 1, 1, 11), (9151, 20230101, 9151, 2, 1, 12), (9151, 20230101, 9151, 3, 2, 13)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz) VALUES (9151, 20230101, 9151, 1, 1000, 8400, 119, 'S'), (9151, 20230101, 9151, 2, 1200, 8400, 50, 'H'), (9151, 20230101, 9151, 3, 1000, 8400, 80, 'H')");
            IInfoZeileService service = Root().Services.Get<IInfoZeileService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9151, 1001, 200, 20230101);

            IBasisInfos info = service.GetBasisInfos(context, new BelegKey { Stapelidentifikator = 9151, Belegidentifikator = 2 }, true).Value;

            Assert.Equal(12, info.Nummer);
            Assert.Equal(69m, info.Abstimmsumme);
            Assert.Equal('S', info.AbstimmsummeSH);
        }
    }
}
