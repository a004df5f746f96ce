// BU1 batch check through the check plug-ins of a machine type, as the host builds CheckService from the part
// assemblies: the recurring-booking check of WechselkursBuchung reports the voucher whose schedule is wrong; the Fibu
// check of Import warns of a voucher that repeats a posted debtor booking (client 9155).
using System.IO;
using System.Linq;
using Torderel.Framework.Validation;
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
    public class BuchenCheckTests
    {
        private static ICheckService CheckService()
        {
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenCheckTests).Assembly.Location));
            return WorkItem.CreateRootWorkItem().Services.Get<ICheckService>(true);
        }

        [Theory]
        [InlineData("MON:0:1")]
        [InlineData("MON:100:1")]
        [InlineData("TAG:1000")]
        public void CheckBelege_RecurringBatch_ReportsOnlyTheVoucherWithAWrongSchedule(string wrongSchedule)
        {
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom(
                "7|1000/8400/119.00/S/20230115/MON:1:15|1200/8400/50.00/H/20230201/" + wrongSchedule + "|1400/8400/10.00/S/20230301/TAG:7");
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), 0, 1001, 200, 20230101);

            ServiceResultValueErrorContainerBase<Checkergebnis> result = CheckService().CheckBelege(context,
                new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.WechselkursBuchung, Vv2PrfErgUmfang = Pruefergebnisumfang.Umfang2 }, batch);

            IValidationResult finding = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("02745", finding.MessageId);
            Assert.Equal(2, finding.AdditionalValues[ValidationResultConstants.Belegidentifikator]);
            Assert.Equal(BuchenSeverity.Warning, finding.AdditionalValues[ValidationResultConstants.Severity]);
            // The check writes the first due date of a good schedule: its series start.
            Assert.Equal(new System.DateTime(2023, 1, 15), batch.belege[0].wiederkBuchung.AusfNaechstesDatum);
        }

        [Fact]
        public void CheckBelege_Import_WarnsOfTheVoucherThatRepeatsAPostedDebtorBooking()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9155",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9155",
                "DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9155",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum, Primanotazaehler, EBKennzeichen) VALUES (9155, 20230101, 30, 1, '2023-01-15', 4, 0)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, Belegnummer) VALUES (9155, 20230101, 30, 1, 100000001, 8400, 119, 'S', '1')",
                "INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, SollHabenKennz, Teilumsatz) VALUES (9155, 20230101, 100000001, 30, 1, 'S', 119)");
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|100000001/8400/119.00/S/20230115|100000001/8400/50.00/S/20230115");
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9155, 1001, 200, 20230101);

            ServiceResultValueErrorContainerBase<Checkergebnis> result = CheckService().CheckBelege(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Import }, batch);

            IValidationResult finding = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("02090", finding.MessageId);
            Assert.Equal(1, finding.AdditionalValues[ValidationResultConstants.Belegidentifikator]);
            Assert.Equal(BuchenSeverity.Warning, finding.AdditionalValues[ValidationResultConstants.Severity]);
        }
    }
}
