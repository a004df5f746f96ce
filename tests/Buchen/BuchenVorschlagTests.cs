// BU19 booking proposals of part 012: the proposal reads and the copy of a voucher's references through
// VorschlagsbuchenService as the host builds it, and a proposal batch built and written through BubiConnector on a work
// item of the host, on rows the tests put into the booking tables of the database IRW (clients 9175, 9176).
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    [Collection("Buchen")]
    public class BuchenVorschlagTests
    {
        private static object Scalar(string sql)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }

        [Fact]
        public void CopyBeleginfo_GivesTheTargetLineTheReferencesOfTheSourceLine_WhoseCashVoucherItReads()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_BelegVerweis WHERE MdtId = 9175",
                "DELETE FROM TORDEREL.u_irw_ElektrKassenbeleg WHERE MdtId = 9175",
                "INSERT INTO TORDEREL.u_irw_BelegVerweis (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Beleglink, BelegverweisIdentifikator, Verweisart) VALUES (9175, 20230101, 9175, 1, 1, 0, 'BEDI 4711', 9175, 3)",
                "INSERT INTO TORDEREL.u_irw_ElektrKassenbeleg (MdtId, WJ, Belegverweisidentifikator, Buchungstext, Umsatz) VALUES (9175, 20230101, 9175, 'Tankstelle', 119), (9175, 20230101, 9176, 'anderer', 5)");
            IVorschlagsbuchenService service = BuchenJobTests.Root().Services.Get<IVorschlagsbuchenService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9175, 1001, 200, 20230101);
            Func<int, BelegVerweisParams> beleg = id => new BelegVerweisParams { Stapelidentifikator = 9175, Belegidentifikator = id };
            Assert.Empty(service.GetBelegVerweisList(context, beleg(2)).Value);

            service.CopyBeleginfo(context, new CopyBeleginfoParams { StapelidentifikatorFrom = 9175, BelegidentifikatorFrom = 1, SplittsatzzaehlerFrom = 1, StapelidentifikatorTo = 9175, BelegidentifikatorTo = 2, SplittsatzzaehlerTo = 1 });

            IBelegVerweis verweis = Assert.Single(service.GetBelegVerweisList(context, beleg(2)).Value);
            Assert.Equal("BEDI 4711", verweis.Beleglink);
            IElektrKassenbeleg kassenbeleg = Assert.Single(service.GetElektrKassenbelegList(context, new ElektrBelegParams { BelegVerweisidentifikator = verweis.BelegverweisIdentifikator }).Value);
            Assert.Equal("Tankstelle", (string)kassenbeleg.Buchungstext);
        }

        [Fact]
        public void BubiConnector_WritesANewProposalBatchWithItsVouchers_NumberedFromOne()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9176",
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9176",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9176",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie) VALUES (9176, 20230101, 4, 10)");
            WorkItemBase workItem = BuchenJobTests.Root().WorkItems.AddNew<WorkItemBase>();
            workItem.Context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9176, 1001, 200, 20230101);
            var connector = new BubiConnector(workItem);
            connector.CreateNew();
            connector.CreateStapel(new DateTime(2023, 3, 1), new DateTime(2023, 3, 31), "Kasse März", "KA");
            foreach (int konto in new[] { 1000, 1200 })
            {
                connector.CreateBeleg();
                connector.CurrentBelegsatz.Kontonummer = konto;
                connector.CurrentBelegsatz.Gegenkontonummer = 8400;
                connector.CurrentBelegsatz.Umsatz = 10m;
            }

            Assert.Equal(0, connector.Write());

            Assert.Equal(5, connector.Stapelidentifikator);
            Assert.Equal(20L, Convert.ToInt64(Scalar("SELECT max(Stapelkategorie) FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9176 AND StapelIdentifikator = 5")));
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT count(*) FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9176 AND Stapelidentifikator = 5")));
            Assert.Equal(1200L, Convert.ToInt64(Scalar("SELECT max(Kontonummer) FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9176 AND Stapelidentifikator = 5 AND Belegidentifikator = 2")));
        }
    }
}
