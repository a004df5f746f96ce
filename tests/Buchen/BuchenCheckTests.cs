// BU1 batch check through the check plug-ins of a machine type, as the host builds CheckService from the part
// assemblies: the recurring-booking check of WechselkursBuchung reports the voucher whose schedule is wrong; the Fibu
// check of Import warns of a voucher that repeats a posted debtor booking (client 9155); the AHK check plug-in checks the AHK
// value vouchers read for its booking container (client 9301). The entry settings the checks read (client 8302, 8303): a
// data path without the user-and-client part takes its defaults, not another client's.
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
        /// <summary>
        /// Each call loads the parts and then creates a new root work item, so the check service
        /// comes from a root that earlier calls have not built.
        /// </summary>
        private static ICheckService CheckService()
        {
            // The parts are loaded from the directory that holds the test assembly, before the
            // root is created, so that the root built next has them.
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenCheckTests).Assembly.Location));
            return WorkItem.CreateRootWorkItem().Services.Get<ICheckService>(true);
        }

        /// <summary>
        /// Each inline value takes the place of voucher 2's schedule. Vouchers 1 and 3 keep
        /// MON:1:15 and TAG:7, so a single finding on voucher 2 shows that the check singles out
        /// the wrong schedule only.
        /// </summary>
        [Theory]
        [InlineData("MON:0:1")]
        [InlineData("MON:100:1")]
        [InlineData("TAG:1000")]
        public void CheckBelege_RecurringBatch_ReportsOnlyTheVoucherWithAWrongSchedule(string wrongSchedule)
        {
            // The leading 7 is the batch number. Each '|'-separated part becomes one voucher,
            // numbered 1, 2, 3 in that order. Its '/' fields are account, contra account, amount,
            // debit or credit, voucher date and, here, the recurring schedule.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom(
                "7|1000/8400/119.00/S/20230115/MON:1:15|1200/8400/50.00/H/20230201/" + wrongSchedule + "|1400/8400/10.00/S/20230301/TAG:7");
            // Client 0, fiscal year starting 20230101, which is the year of all three voucher
            // dates.
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), 0, 1001, 200, 20230101);

            // Umfang2 sets the scope of the check result. The returned container carries both the
            // Checkergebnis value and the findings.
            ServiceResultValueErrorContainerBase<Checkergebnis> result = CheckService().CheckBelege(context,
                new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.WechselkursBuchung, Vv2PrfErgUmfang = Pruefergebnisumfang.Umfang2 }, batch);

            // Assert.Single makes one finding the only passing outcome. A second report on voucher
            // 1 or 3 fails here, and so does an empty container.
            IValidationResult finding = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("02745", finding.MessageId);
            // The finding names the voucher by its identifier within the batch: 2, the voucher
            // built from the middle part of the string.
            Assert.Equal(2, finding.AdditionalValues[ValidationResultConstants.Belegidentifikator]);
            // A warning, not a fatal error, so the finding flags the voucher without refusing the
            // whole batch.
            Assert.Equal(BuchenSeverity.Warning, finding.AdditionalValues[ValidationResultConstants.Severity]);
            // The check writes the first due date of a good schedule: its series start.
            Assert.Equal(new System.DateTime(2023, 1, 15), batch.belege[0].wiederkBuchung.AusfNaechstesDatum);
        }

        [Fact]
        public void CheckBelege_RecurringBookingOnDay31_LastRunEarlyInFebruary_IsDueOnFebruarysLastDay()
        {
            // One voucher dated 31 January 2024 whose schedule names day 31.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|1000/8400/119.00/S/20240131/MON:1:31");
            // The last run is set to 10 February, after the series start. The next due date
            // therefore has to be sought past that run, inside February, which has no day 31.
            batch.belege[0].wiederkBuchung.AusfVorherigesDatum = new System.DateTime(2024, 2, 10);
            // Fiscal year 2024, the year of the voucher and of the run.
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), 0, 1001, 200, 20240101);

            // The check result is not read. The test looks only at the due date the check writes
            // back into the batch.
            CheckService().CheckBelege(context,
                new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.WechselkursBuchung, Vv2PrfErgUmfang = Pruefergebnisumfang.Umfang2 }, batch);

            // Day 31 of February is its last day, 29 February 2024, still ahead of the last run.
            Assert.Equal(new System.DateTime(2024, 2, 29), batch.belege[0].wiederkBuchung.AusfNaechstesDatum);
        }

        [Fact]
        public void CheckBelege_Import_WarnsOfTheVoucherThatRepeatsAPostedDebtorBooking()
        {
            // Clears client 9155's vouchers, records and account movements, then posts batch 30,
            // voucher 1. That voucher books 119 on the debit side of account 100000001 against
            // 8400 on 15 January 2023, with its matching account movement.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9155",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9155",
                "DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9155",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum, Primanotazaehler, EBKennzeichen) VALUES (9155, 20230101, 30, 1, '2023-01-15', 4, 0)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, Belegnummer) VALUES (9155, 20230101, 30, 1, 100000001, 8400, 119, 'S', '1')",
                "INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, SollHabenKennz, Teilumsatz) VALUES (9155, 20230101, 100000001, 30, 1, 'S', 119)");
            // Voucher 1 repeats the posted booking in account, contra account, amount, side and
            // date. Voucher 2 differs only in its amount (50.00), so it is expected to pass.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|100000001/8400/119.00/S/20230115|100000001/8400/50.00/S/20230115");
            // Client 9155, so the check reads the rows posted above.
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9155, 1001, 200, 20230101);

            // Import type with no result scope set, unlike the recurring-booking tests.
            ServiceResultValueErrorContainerBase<Checkergebnis> result = CheckService().CheckBelege(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Import }, batch);

            // Exactly one finding, 02090, a warning on voucher 1. Voucher 2 is not reported, so
            // matching the posted booking needs the amount too.
            IValidationResult finding = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("02090", finding.MessageId);
            Assert.Equal(1, finding.AdditionalValues[ValidationResultConstants.Belegidentifikator]);
            Assert.Equal(BuchenSeverity.Warning, finding.AdditionalValues[ValidationResultConstants.Severity]);
        }

        [Fact]
        public void CheckBelege_OfANonFibuMachineType_ReportsTheRefusedCheck_NotAPassedOne()
        {
            // A voucher part may end after the amount or after the side: voucher 1 gives neither
            // side nor date.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|1000/8400/119.00|1200/8400/50.00/H");

            // BumaAhkWerteStapel is the machine type whose check is refused here.
            ServiceResultValueErrorContainerBase<Checkergebnis> result = CheckService().CheckBelege(BuchenJobTests.Context(),
                new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.BumaAhkWerteStapel }, batch);

            // The single entry is the refusal itself, 88889 at fatal severity. An empty container
            // here would pass the batch as checked.
            IValidationResult error = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("88889", error.MessageId);
            Assert.Equal(BuchenSeverity.Fatal, error.AdditionalValues[ValidationResultConstants.Severity]);
        }

        [Fact]
        public void AhkCheck_ChecksTheReadAhkValueVouchers_ReportsTheAccountThatIsNoAssetAccountAndTheVoucherWithoutAmounts()
        {
            // Client 9301: accounts 200-299 are asset accounts (function 40000); voucher 2's second line is on 320, voucher 3 has no amount.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_AhkWertebeleg WHERE MdtId = 9301",
                "DELETE FROM TORDEREL.u_irw_KrwTmpKtoFkt WHERE MdtId = 9301",
                "INSERT INTO TORDEREL.u_irw_KrwTmpKtoFkt (MdtId, WJ, KtoVon, KtoBis, AnspFkt) VALUES (9301, 20230101, 200, 299, 40000)",
                "INSERT INTO TORDEREL.u_irw_AhkWertebeleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, AHKAnfangsbestand, AHKErhZugaenge) VALUES (9301, 20230101, 60, 2, 210, 0, 250), (9301, 20230101, 60, 2, 320, 800, 0), (9301, 20230101, 60, 3, 210, 0, 0)");
            // Client 9301's value vouchers are read, checked and written back through services of
            // this one root.
            WorkItem root = BuchenJobTests.Root();
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9301, 1001, 200, 20230101);
            var data = root.Services.Get<Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchenDataService>(true);
            // Input and output are separate containers. The check writes its checked copy into the
            // output under the same key, "Ahk", that the input uses.
            IBuchenContainer input = root.Services.Get<IBuchenContainerService>(true).CreateBuchenContainer();
            IBuchenContainer output = root.Services.Get<IBuchenContainerService>(true).CreateBuchenContainer();
            // The data read for batch 60, voucher 2, that is, the two value vouchers on accounts
            // 210 and 320.
            input.Container.Add("Ahk", data.GetBuchenData(context, new BuchenDataParams { Stapelidentifikator = 60, Belegidentifikator = 2 }));

            ServiceResultErrorContainerBase result = root.Services.Get<Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkCheckService>(true)
                .Check(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.AhkBuchhalten }, input, output);

            // One finding, 01506, for account 320, which lies outside the range 200 to 299
            // inserted above. Account 210 lies inside that range and is not reported.
            IValidationResult finding = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("01506", finding.MessageId);
            // The checked copy of the vouchers, the empty amounts set to 0.
            var checkedList = (IAhkWertebelegList)((Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchenData)output.Container["Ahk"]).DOS.DataObjectLists["AhkWertebeleg"];
            // The explicit int casts would throw on a null amount, so this projection also proves
            // AHKAbgaenge was filled. The rows 210/0/250 and 320/800/0 come back in read order,
            // each with 0 in place of the amount that was not inserted.
            Assert.Equal(new[] { "210/0/250/0", "320/800/0/0" }, checkedList.Select(w => w.Kontonummer + "/" + (int)w.AHKAnfangsbestand + "/" + (int)w.AHKErhZugaenge + "/" + (int)w.AHKAbgaenge).ToArray());

            // Voucher 3 replaces voucher 2 under the same key. Its only value voucher is on
            // account 210 with both amounts at 0.
            input.Container["Ahk"] = data.GetBuchenData(context, new BuchenDataParams { Stapelidentifikator = 60, Belegidentifikator = 3 });
            // A fresh output container, so nothing from the first check's copy is carried over.
            result = root.Services.Get<Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkCheckService>(true)
                .Check(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.AhkBuchhalten }, input, root.Services.Get<IBuchenContainerService>(true).CreateBuchenContainer());
            // 01503 is the one finding: voucher 3 has no amount, and its account 210 lies inside
            // the asset range, so no 01506 joins it.
            Assert.Equal("01503", Assert.Single(result.ErrorContainer.Cast<IValidationResult>()).MessageId);
        }

        [Fact]
        public void AhkBuchen_SetsTheEmptyAmountsOfEveryValueVoucherOfTheVoucherToZero()
        {
            // Client 9301's voucher 2: two value vouchers with opening and additions only.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_AhkWertebeleg WHERE MdtId = 9301",
                "INSERT INTO TORDEREL.u_irw_AhkWertebeleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, AHKAnfangsbestand, AHKErhZugaenge) VALUES (9301, 20230101, 60, 2, 210, 0, 250), (9301, 20230101, 60, 2, 220, 800, 0)");
            // The same client, batch and voucher as the check test, but with accounts 210 and 220
            // and no account outside 200 to 299.
            WorkItem root = BuchenJobTests.Root();
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9301, 1001, 200, 20230101);
            IBuchenContainer input = root.Services.Get<IBuchenContainerService>(true).CreateBuchenContainer();
            IBuchenContainer output = root.Services.Get<IBuchenContainerService>(true).CreateBuchenContainer();
            input.Container.Add("Ahk", root.Services.Get<Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchenDataService>(true)
                .GetBuchenData(context, new BuchenDataParams { Stapelidentifikator = 60, Belegidentifikator = 2 }));

            // The AHK booking machine runs on the same input/output pair of containers that the
            // check uses.
            ServiceResultErrorContainerRefreshInfoBase result = root.Services.Get<Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchungsmaschineService>(true)
                .CreateBuchungen(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.AhkBuchhalten }, input, output);

            // No findings, so the output holds the booked copy.
            Assert.Empty(result.ErrorContainer);
            var booked = (IAhkWertebelegList)((Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchenData)output.Container["Ahk"]).DOS.DataObjectLists["AhkWertebeleg"];
            // Each of the three amounts the insert left out is printed as "null" when it is null
            // instead of being cast. A missing zero then shows up in the comparison rather than as
            // an exception. All three must read 0 on both value vouchers.
            Assert.Equal(new[] { "210/0/250/0/0/0", "220/800/0/0/0/0" }, booked.Select(w => w.Kontonummer + "/" + (int)w.AHKAnfangsbestand + "/" + (int)w.AHKErhZugaenge
                + "/" + (w.AHKAbgaenge == null ? "null" : "" + (int)w.AHKAbgaenge) + "/" + (w.AHKUmbuZugaenge == null ? "null" : "" + (int)w.AHKUmbuZugaenge)
                + "/" + (w.AHKUmbuAbgaenge == null ? "null" : "" + (int)w.AHKUmbuAbgaenge)).ToArray());
        }

        [Fact]
        public void BuchenProperties_OfADataPathWithoutTheUserAndClientPart_TakeItsDefaults_AndTheUserPartStoredThere()
        {
            // Two fresh directories with unique names, so no settings from another run are found
            // in either path.
            string first = Path.Combine(Path.GetTempPath(), "hC", "props-" + System.Guid.NewGuid().ToString("N"));
            string second = Path.Combine(Path.GetTempPath(), "hC", "props-" + System.Guid.NewGuid().ToString("N"));
            // Two clients, each on its own data path.
            var client1 = new Context(new DatabaseInfo(first, null), 8302, 1001, 200, 20230101);
            var client2 = new Context(new DatabaseInfo(second, null), 8303, 1001, 200, 20230101);
            // The second path keeps only the user part, its input help turned over.
            WorkItem other = BuchenJobTests.Root();
            other.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true).ActiveSettingsContextKey = second;
            IBuchenPropertiesService otherService = other.Services.Get<IBuchenPropertiesService>(true);
            // The default settings of client 8303 on a path with nothing stored yet.
            BuchenPropertiesHost defaults = otherService.Get(client2).Value;
            // Both defaults are kept, so that the test can tell later which value was read: the
            // default or a flipped one.
            bool unterstuetzung = defaults.UserProperties.BUCHSATZ_EingabeUnterstuetzungKonto;
            bool automKurs = defaults.UserBeraterMandantProperties.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln;
            defaults.UserProperties.BUCHSATZ_EingabeUnterstuetzungKonto = !unterstuetzung;
            // Stores the flipped user value in the second path.
            otherService.Set(client2, new BuchenPropertiesParams { Properties = defaults });
            // Deleting this file takes away the user-and-client part that Set has just written.
            // Only the user part stays on the second path.
            File.Delete(Path.Combine(second, "Settings", "UserBeraterMandant.settings.xml"));
            // The first client's user-and-client part turned over, then the second client read.
            WorkItem root = BuchenJobTests.Root();
            var settings = root.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true);
            settings.ActiveSettingsContextKey = first;
            IBuchenPropertiesService service = root.Services.Get<IBuchenPropertiesService>(true);
            BuchenPropertiesHost stored = service.Get(client1).Value;
            // Client 8302's user-and-client value is flipped and stored in the first path, so a
            // leak into client 8303 would show as the flipped value.
            stored.UserBeraterMandantProperties.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln = !automKurs;
            service.Set(client1, new BuchenPropertiesParams { Properties = stored });
            // The same settings manager and service are moved to the second path before client
            // 8303 is read.
            settings.ActiveSettingsContextKey = second;

            BuchenPropertiesHost read = service.Get(client2).Value;

            // The default value, not the one just stored for client 8302: a path without the
            // user-and-client part falls back to defaults.
            Assert.Equal(automKurs, read.UserBeraterMandantProperties.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln);
            // The user part stored on the second path is still read, so only the deleted part went
            // back to defaults.
            Assert.Equal(!unterstuetzung, read.UserProperties.BUCHSATZ_EingabeUnterstuetzungKonto);
            // Both directories and the settings written in them are removed.
            Directory.Delete(first, true);
            Directory.Delete(second, true);
        }
    }
}
