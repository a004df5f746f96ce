// Buchen reads of part 012 through its services as the host builds them, on vouchers the tests put into the booking
// tables of the database IRW (client 9151, 9152, 9153): BU16 entry-screen info line, BU22 cost dispositions, BU23
// immediate-entry account movements; BU18 the account picker the entry screen asks for.
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    [Collection("Buchen")]
    public class BuchenErfassungTests
    {
        [Fact]
        public void InfoZeile_GivesTheJournalNumberAndTheSumOfTheVouchersGroup_DebitAsS()
        {
            // Batch 9151: group 1 holds a debit of 119.00 and a credit of 50.00, group 2 a credit of 80.00.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9151",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9151",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Beleggruppenzaehler, Primanotazaehler) VALUES (9151, 20230101, 9151, 1, 1, 11), (9151, 20230101, 9151, 2, 1, 12), (9151, 20230101, 9151, 3, 2, 13)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz) VALUES (9151, 20230101, 9151, 1, 1000, 8400, 119, 'S'), (9151, 20230101, 9151, 2, 1200, 8400, 50, 'H'), (9151, 20230101, 9151, 3, 1000, 8400, 80, 'H')");
            IInfoZeileService service = BuchenJobTests.Root().Services.Get<IInfoZeileService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9151, 1001, 200, 20230101);

            IBasisInfos info = service.GetBasisInfos(context, new BelegKey { Stapelidentifikator = 9151, Belegidentifikator = 2 }, true).Value;

            Assert.Equal(12, info.Nummer);
            Assert.Equal(69m, info.Abstimmsumme);
            Assert.Equal('S', info.AbstimmsummeSH);
        }

        [Fact]
        public void KostDispositionen_CollectsTheDispositionNumbersPerCostField_OfTheLineLevelOfTheGivenVouchers()
        {
            // Voucher 3 is not asked for; the row of entry level 1 is no line's.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_StandardErweiterung WHERE MdtId = 9152",
                "INSERT INTO TORDEREL.u_irw_StandardErweiterung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Erfassungsebene, Kost1Disponummer, Kost2Disponummer) VALUES (9152, 20230101, 9152, 1, 4, 31, 0), (9152, 20230101, 9152, 2, 4, 32, 41), (9152, 20230101, 9152, 3, 4, 33, 0), (9152, 20230101, 9152, 1, 1, 99, 99)");
            IBuchenKostService service = BuchenJobTests.Root().Services.Get<IBuchenKostService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9152, 1001, 200, 20230101);

            Dictionary<short, List<string>> dispositionen = service.GetDispositionen(context, new BelegKeyList { new BelegKey(9152, 1), new BelegKey(9152, 2) }).Value;

            Assert.Equal(new[] { "31", "32" }, dispositionen[1]);
            Assert.Equal(new[] { "41" }, dispositionen[2]);
        }

        [Fact]
        public void Soforterfassung_ReadsTheAccountMovementsOfTheVouchersLine()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9153",
                "INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontobewegungstyp, Kontorolle) VALUES (9153, 20230101, 1000, 9153, 1, 1, 0, 1, 1), (9153, 20230101, 1200, 9153, 2, 1, 0, 1, 1)");
            IEstSoforterfassungService service = BuchenJobTests.Root().Services.Get<IEstSoforterfassungService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9153, 1001, 200, 20230101);

            IKontobewegungList bewegungen = service.GetKontobewegungList(context, new EstSoforterfassungParams { Stapelidentifikator = 9153, Belegidentifikator = 1, Splittsatzzaehler = 1, Kontobewegungstyp = 1 }).Value;

            Assert.Equal(1000, (int)Assert.Single(bewegungen).Kontonummer);
        }

        [Fact]
        public void KontenauswahlManager_GivesTheAccountPickerWithTheCallersContext_AndTheSameOneWhileItIsOpen()
        {
            WorkItem root = BuchenJobTests.Root();
            var caller = root.WorkItems.AddNew<WorkItemBase>();
            caller.Context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9151, 1001, 200, 20230101);
            IBuchenKontenauswahlManager manager = root.Services.Get<IBuchenKontenauswahlManager>(true);

            var picker = manager.GetKontenauswahlWorkItem(caller);

            Assert.Same(caller.Context, (Context)picker.Context);
            Assert.Same(picker, manager.GetKontenauswahlWorkItem(caller));
            Assert.Throws<System.ArgumentNullException>(() => manager.GetKontenauswahlWorkItem(null));
        }
    }
}
