// Buchen reads of part 012 through its services as the host builds them, on vouchers the tests put into the booking
// tables of the database IRW (client 9151 to 9154, 9171 on): BU16 entry-screen info line and journal search, BU17 entry
// settings kept in the data path, BU22 cost dispositions, BU23 immediate-entry account movements and the immediate entry's
// booking machine; BU15 the municipal add-on's order numbers; BU18 the quick correction (handing an open batch's voucher on
// to the entry screen; through the example start a finalized batch's message is answered without a user) and the account
// picker the entry screen asks for.
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    /// <summary>
    /// Shares the "Buchen" collection with the other Buchen tests, so xUnit runs none of them in
    /// parallel with these. They share the host's services and the booking tables.
    /// </summary>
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
            // The rows above are read through the service of a root built by BuchenJobTests.Root.
            IInfoZeileService service = BuchenJobTests.Root().Services.Get<IInfoZeileService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9151, 1001, 200, 20230101);

            // With the id filter set (true), voucher 2 of batch 9151 is asked for.
            IBasisInfos info = service.GetBasisInfos(context, new BelegKey { Stapelidentifikator = 9151, Belegidentifikator = 2 }, true).Value;

            // Nummer is voucher 2's journal counter, 12.
            Assert.Equal(12, info.Nummer);
            // Group 1 holds voucher 1's debit of 119 and voucher 2's credit of 50. 119 − 50 = 69,
            // and the side of the remaining sum is debit, 'S'.
            Assert.Equal(69m, info.Abstimmsumme);
            Assert.Equal('S', info.AbstimmsummeSH);

            // Without the id filter a group of the batch newer than the journal's last (3, no voucher yet) shows its own sum.
            BuchenJobTests.ExecuteIrw("DELETE FROM TORDEREL.u_irw_Beleggruppe WHERE MdtId = 9151",
                "INSERT INTO TORDEREL.u_irw_Beleggruppe (MdtId, WJ, Stapelidentifikator, Beleggruppenzaehler, Abstimmwert, SollHabenKennz) VALUES (9151, 20230101, 9151, 1, 69, 'S'), (9151, 20230101, 9151, 3, -40, 'H')");
            // The same voucher without the id filter (false), now that group rows exist: group 1
            // at 69 'S' and group 3 at −40 'H'.
            info = service.GetBasisInfos(context, new BelegKey { Stapelidentifikator = 9151, Belegidentifikator = 2 }, false).Value;
            // The sum shows as 40 with the side 'H' taken from the group row, not as −40.
            Assert.Equal(40m, info.Abstimmsumme);
            Assert.Equal('H', info.AbstimmsummeSH);
        }

        [Fact]
        public void InfoZeile_WithoutTheIdFilter_ShowsTheSumOfTheFirstGroupOfABatchWithNoJournalEntryYet()
        {
            // Batch 8501 has its first group (-40, 'H') but no voucher in the journal yet.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 8501",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 8501",
                "DELETE FROM TORDEREL.u_irw_Beleggruppe WHERE MdtId = 8501",
                "INSERT INTO TORDEREL.u_irw_Beleggruppe (MdtId, WJ, Stapelidentifikator, Beleggruppenzaehler, Abstimmwert, SollHabenKennz) VALUES (8501, 20230101, 8501, 1, -40, 'H')");
            IInfoZeileService service = BuchenJobTests.Root().Services.Get<IInfoZeileService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 8501, 1001, 200, 20230101);

            // Voucher 1 is asked for, although the batch holds no voucher yet.
            IBasisInfos info = service.GetBasisInfos(context, new BelegKey { Stapelidentifikator = 8501, Belegidentifikator = 1 }, false).Value;

            // The first group's −40 credit shows as 40 with side 'H', as in the group-3 case
            // above.
            Assert.Equal(40m, info.Abstimmsumme);
            Assert.Equal('H', info.AbstimmsummeSH);
        }

        [Fact]
        public void FindInPrimanotaList_FindsTheBatchsVouchersOfTheAccountInJournalOrder_ButNoneInProcessing()
        {
            // Account 1000 books in vouchers 1 (journal 12), 3 (journal 11) and 4 (journal 13, in processing: status 6).
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9171",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9171",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Primanotazaehler, Belegpruefstatus) VALUES (9171, 20230101, 9171, 1, 12, 1), (9171, 20230101, 9171, 2, 10, 1), (9171, 20230101, 9171, 3, 11, 0), (9171, 20230101, 9171, 4, 13, 6)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz) VALUES (9171, 20230101, 9171, 1, 1000, 8400, 119, 'S'), (9171, 20230101, 9171, 2, 1200, 8400, 50, 'H'), (9171, 20230101, 9171, 3, 1000, 8400, 80, 'H'), (9171, 20230101, 9171, 4, 1000, 8400, 10, 'S')");
            IBuchungssatzService service = BuchenJobTests.Root().Services.Get<IBuchungssatzService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9171, 1001, 200, 20230101);

            // Scope is the one batch 9171, and the criterion is the account number 1000.
            BelegKeyList found = service.FindInPrimanotaList(context, new FindInPrimanotaListParam { Stapelidentifikator = 9171, SuchUmfang = SuchUmfang.Stapel, Suchkriterium = Suchkriterien.Kontonummer, SuchenNach1 = "1000" }).Value;

            // Vouchers 1, 3 and 4 book on 1000, and voucher 2 books on 1200. Voucher 4 (status 6)
            // is left out, and voucher 3 (status 0) is still found. Voucher 3 comes first because
            // its journal counter is 11, before voucher 1's 12.
            Assert.Equal(new[] { 3, 1 }, found.ConvertAll(k => k.Belegidentifikator));
        }

        [Fact]
        public void BuchenProperties_SetKeepsTheSettingsInTheDataPath_SoAnotherServiceReadsThem()
        {
            // A unique directory, so the settings read first are the defaults.
            string datapath = Path.Combine(Path.GetTempPath(), "BuchenProperties" + System.Guid.NewGuid().ToString("N"));
            var context = new Context(new DatabaseInfo(datapath, null), 9172, 1001, 200, 20230101);
            WorkItem root = BuchenJobTests.Root();
            // The settings manager is pointed at the data path before the properties service is
            // fetched.
            root.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true).ActiveSettingsContextKey = datapath;
            IBuchenPropertiesService service = root.Services.Get<IBuchenPropertiesService>(true);
            BuchenPropertiesHost properties = service.Get(context).Value;
            // By default the debtor double-booking check is on.
            Assert.True(properties.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren);
            properties.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren = false;

            // The changed value is stored without findings.
            Assert.Empty(service.Set(context, new BuchenPropertiesParams { Properties = properties }).ErrorContainer);
            // Set with null parameters returns null rather than a result with findings.
            Assert.Null(service.Set(context, null));

            // A second root on the same path reads the value back, so Set wrote it into the path,
            // not only into the first service.
            WorkItem other = BuchenJobTests.Root();
            other.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true).ActiveSettingsContextKey = datapath;
            Assert.False(other.Services.Get<IBuchenPropertiesService>(true).Get(context).Value.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren);
            Directory.Delete(datapath, true);
        }

        [Fact]
        public void BuchenProperties_ChangedOnAHostThatGetReturned_StayAsStoredUntilSet()
        {
            string datapath = Path.Combine(Path.GetTempPath(), "BuchenProperties" + System.Guid.NewGuid().ToString("N"));
            var context = new Context(new DatabaseInfo(datapath, null), 8401, 1001, 200, 20230101);
            WorkItem root = BuchenJobTests.Root();
            root.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true).ActiveSettingsContextKey = datapath;
            IBuchenPropertiesService service = root.Services.Get<IBuchenPropertiesService>(true);
            // Stores the settings as read, so the path holds a stored state before anything is
            // edited.
            Assert.Empty(service.Set(context, new BuchenPropertiesParams { Properties = service.Get(context).Value }).ErrorContainer);
            // A fresh host to edit.
            BuchenPropertiesHost edited = service.Get(context).Value;
            Assert.True(edited.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren);
            bool unterstuetzung = edited.UserProperties.BUCHSATZ_EingabeUnterstuetzungKonto;
            bool automKurs = edited.UserBeraterMandantProperties.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln;

            // Edited on the returned host, not saved: the next Get still gives the stored settings.
            edited.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren = false;
            edited.UserProperties.BUCHSATZ_EingabeUnterstuetzungKonto = !unterstuetzung;
            edited.UserBeraterMandantProperties.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln = !automKurs;
            // A new Get after edits that were never passed to Set.
            BuchenPropertiesHost again = service.Get(context).Value;

            // All three parts come back as stored, so the host that Get returned does not share
            // its state with the stored settings.
            Assert.True(again.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren);
            Assert.Equal(unterstuetzung, again.UserProperties.BUCHSATZ_EingabeUnterstuetzungKonto);
            Assert.Equal(automKurs, again.UserBeraterMandantProperties.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln);
            // The directory is deleted only if it exists.
            if (Directory.Exists(datapath))
                Directory.Delete(datapath, true);
        }

        [Fact]
        public void KommunalCheckAndProcess_GivesEveryCheckedVoucherItsOrderNumber_WhichConfirmSettlesOnce_AndDeleteRemoves()
        {
            WorkItem root = BuchenJobTests.Root();
            // The config database of this root is replaced by
            // BuchenPruefungTests.MunicipalAddOnInstalled before the manager is fetched.
            root.Services.Get<IConfigDBManager>(true).ConfigDB = new BuchenPruefungTests.MunicipalAddOnInstalled();
            ITorderelKommunalManager manager = root.Services.Get<ITorderelKommunalManager>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9173, 1001, 200, 20230101);
            var converter = new Torderel.Host.TransferStapelConverter();
            // Two equal batches for client 9173. The second one stands for the checked state, with
            // every voucher at check status 1.
            var batch = (TransferStapel)converter.ConvertFrom("9173|1000/8400/119.00|1200/8400/50.00/H");
            var checkedBatch = (TransferStapel)converter.ConvertFrom("9173|1000/8400/119.00|1200/8400/50.00/H");
            checkedBatch.belege.ForEach(b => b.beleg.Belegpruefstatus = (byte)1);

            // Processes the batch against its checked twin.
            ServiceResultValueErrorContainerBase<TransferStapel> processed = manager.CheckAndProcess(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Import }, batch, checkedBatch);

            Assert.Empty(processed.ErrorContainer);
            // Order numbers 1 and 2 are given in voucher order.
            Assert.Equal(new object[] { 1, 2 }, processed.Value.belege.Select(b => (object)b.zusatzFelder.standardErweiterung.MBIdentifikator));
            // Voucher 2's D_MB attribute text carries its order number 2 and the batch 9173.
            Assert.Equal("Anordnungsnr.:2;Stapel:9173", processed.Value.belege[1].zusatzFelder.zusatzattributeOhneTyp.Single(z => z.Zusatzattributname == "D_MB").Zusatzattributinhalt);
            // The first Confirm settles both vouchers without findings. A second Confirm of the
            // same batch gives two findings, one for each voucher already settled.
            Assert.Empty(manager.Confirm(context, checkedBatch).ErrorContainer);
            Assert.Equal(2, manager.Confirm(context, checkedBatch).ErrorContainer.Count);
            // Deleting both order numbers succeeds. Deleting number 2 again gives one finding
            // whose MessageId ends in 4001.
            Assert.Empty(manager.DeleteBuchung(context, new[] { 1, 2 }, false).ErrorContainer);
            Assert.EndsWith("4001", Assert.Single(manager.DeleteBuchung(context, new[] { 2 }, false).ErrorContainer).MessageId);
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

            // Only vouchers 1 and 2 are asked for, so voucher 3's 33 must stay out.
            Dictionary<short, List<string>> dispositionen = service.GetDispositionen(context, new BelegKeyList { new BelegKey(9152, 1), new BelegKey(9152, 2) }).Value;

            // Cost field 1: 31 from voucher 1 and 32 from voucher 2. The 99 of level 1 is dropped.
            // Cost field 2 gives only 41: the zeros of vouchers 1 and 3 are not collected.
            Assert.Equal(new[] { "31", "32" }, dispositionen[1]);
            Assert.Equal(new[] { "41" }, dispositionen[2]);
            // Null keys return null, not an empty dictionary.
            Assert.Null(service.GetDispositionen(context, null));
        }

        [Fact]
        public void KostDispoinfos_GoOnTheAccountExtensionOfTheLine_AreRefusedForALineWithoutOne_AndAreDeletedAgain()
        {
            // Only voucher 1's line has an account-movement extension.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_StandardErweiterung WHERE MdtId = 9154",
                "DELETE FROM TORDEREL.u_irw_KontobewegErweiterung WHERE MdtId = 9154",
                "INSERT INTO TORDEREL.u_irw_KontobewegErweiterung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler) VALUES (9154, 20230101, 9154, 1, 1, 0, 1, 1, 1)");
            WorkItem root = BuchenJobTests.Root();
            IBelegerweiterungsdatenService service = root.Services.Get<IBelegerweiterungsdatenService>(true);
            IBuchenKostService kost = root.Services.Get<IBuchenKostService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9154, 1001, 200, 20230101);
            System.Func<int, StandarderweiterungsParams> line = beleg => new StandarderweiterungsParams { Stapelidentifikator = 9154, Belegidentifikator = beleg, Splittsatzzaehler = 1, Kontorolle = 1, Kontobewegungstyp = 1, Erweiterungszaehler = 1, ExistDispoInfo1 = true, Disponummer1 = 31, Dispoart1 = 1 };
            var keys = new BelegKeyList { new BelegKey(9154, 1), new BelegKey(9154, 2) };

            service.InsertKostDispoinfos(context, line(1));
            // Voucher 2 has no extension row, so this insert writes nothing, and no error is
            // asserted.
            service.InsertKostDispoinfos(context, line(2));
            List<string> written = kost.GetDispositionen(context, keys).Value[1];
            service.DeleteKostDispoinfos(context, line(1));

            // Only voucher 1's 31 was written, so voucher 2's insert was refused.
            Assert.Equal(new[] { "31" }, written);
            // The Dictionary indexer would throw on a missing key. Key 1 is therefore still
            // present after the delete, holding an empty list.
            Assert.Empty(kost.GetDispositionen(context, keys).Value[1]);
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

            // Only voucher 1's movement is read, on account 1000.
            Assert.Equal(1000, (int)Assert.Single(bewegungen).Kontonummer);
            // Null parameters return null.
            Assert.Null(service.GetKontobewegungList(context, null));
        }

        [Fact]
        public void EstBuchungsmaschine_GivesTheMovementOfAPrivateAccountTheMatterTheImportEngineTookItTo_AndOtherLinesNothing()
        {
            string datapath = Path.Combine(Path.GetTempPath(), "bu23est-" + System.Guid.NewGuid().ToString("N"));
            // A unique data path for the settings written next. The chart is set to SKR 03 with
            // four-digit accounts.
            var context = new Context(new DatabaseInfo(datapath, null), 9178, 1001, 200, 20230101) { Skr = 3, LaengeSachKtoNr = 4 };
            WorkItem root = BuchenJobTests.Root();
            root.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true).ActiveSettingsContextKey = datapath;
            IBuchenPropertiesService properties = root.Services.Get<IBuchenPropertiesService>(true);
            BuchenPropertiesHost host = properties.Get(context).Value;
            // The matter assignment is turned on and stored before the booking machine runs.
            host.BeraterMandantProperties.BUCHSATZ_ESt_ZuordnungZuEStSachverhalten = true;
            properties.Set(context, new BuchenPropertiesParams { Properties = host });
            // Voucher 1 takes money out for private use (1800, SKR 03), voucher 2 is a sale; each line with its two movements.
            var batch = (TransferStapel)new Torderel.Host.TransferStapelConverter().ConvertFrom("7|1800/1200/500.00/S/20230115|1000/8400/119.00/S/20230116");
            // Each line gets two movements, one for its account and one for its contra account, so
            // four movements in all.
            foreach (TransferBelegsatz line in batch.belege.SelectMany(b => b.splittsaetze).SelectMany(s => s.belegsaetze))
            {
                foreach (int konto in new[] { (int)line.belegsatz.Kontonummer, (int)line.belegsatz.Gegenkontonummer })
                {
                    line.kontobewegungen.Add(new TransferKontobewegung { kontobewegung = new KontobewegungSmart { Kontonummer = konto, Stapelidentifikator = 7, Belegidentifikator = line.belegsatz.Belegidentifikator } });
                }
            }

            var est = root.Services.Get<IEstBuchungsmaschineService>(true);
            // The same batch goes in as both arguments. The machine marks the movements of that
            // batch.
            Assert.Empty(est.CreateBuchungen(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.ExtenderSoforterfassung }, batch, batch).ErrorContainer);

            // Movements without additional fields are skipped. Only the attributes of marked
            // movements are collected.
            var marked = batch.belege.SelectMany(b => b.splittsaetze).SelectMany(s => s.belegsaetze).SelectMany(l => l.kontobewegungen)
                .Where(k => k.zusatzFelder != null).SelectMany(k => k.zusatzFelder.zusatzattributeOhneTyp).ToList();
            // Of the four movements, only one is marked: the one on private account 1800.
            IZusatzattributOhneTyp attribute = Assert.Single(marked);
            Assert.Equal("D_EST", (string)attribute.Zusatzattributname);
            // The attribute text begins with account 1800 and batch 7.
            Assert.Equal("1800;7;0", (string)attribute.Zusatzattributinhalt);
            Directory.Delete(datapath, true);
        }

        /// <summary>
        /// Batch 7 is finalized, batch 8 is open, and batch 99 has no rows. The finalized and the
        /// unknown batch both give 02197, and the open one gives no message.
        /// </summary>
        [Theory]
        [InlineData(7, "02197")]
        [InlineData(8, null)]
        [InlineData(99, "02197")]
        public void Schnellkorrektur_RefusesToChangeAVoucherOfAFinalizedOrUnknownBatch_AndGoesOnForAnOpenOne(int stapel, string message)
        {
            // Batch 7 is finalized (Festschreibenummer 3), batch 8 open; both hold bookings (category 10, type 1).
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9177",
                "DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9177",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie, Festschreibenummer) VALUES (9177, 20230101, 7, 10, 3), (9177, 20230101, 8, 10, 0)",
                "INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, Buchungstyp) VALUES (9177, 20230101, 7, 1), (9177, 20230101, 8, 1)");
            WorkItem root = BuchenJobTests.Root();
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9177, 1001, 200, 20230101);
            // The main context is set to this client before the quick correction starts.
            root.Services.Get<IMainContextManager>(true).MainContext = context;
            var messages = (Torderel.Framework.Messages.MessageManager)root.Services.Get<Torderel.Framework.Messages.IMessageManager>(true);
            // Every message is answered OK at once, so no user is needed, and Shown keeps the
            // messages for the assertion below.
            messages.Answer = m => Torderel.Framework.Messages.MessageResult.OK;

            // Starts the correction of voucher 1 of the given batch, with Update set.
            root.Services.Get<ISchnellkorrekturManager>(true).StartSchnellkorrektur("Primanota", context, new BelegKey(stapel, 1), new SchnellkorrekturParams { Update = true });

            // The shown message ids must be exactly the expected one, or none.
            Assert.Equal(message == null ? new string[0] : new[] { message }, messages.Shown.Select(m => m.MessageId));
            // An open batch's voucher goes on to the entry screen (its stand-in, started by the entry action), to be changed.
            List<WorkItemBase> entry = root.Services.Get<Torderel.Irw.SystemComponents.AppFrame.Interface.IShellManager>(true)
                .GetRunningTopLevelWorkItemsByWorkItemKey("Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenWorkItem");
            // The last running entry work item is read. If none runs, the key stays null.
            var belegKey = entry.Count == 0 ? null : entry[entry.Count - 1].State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BelegKey"] as BelegKey;
            // For the open batch, the entry work item holds batch 8, voucher 1 and the update flag
            // True. For the other two batches, no entry screen is started.
            Assert.Equal(message == null ? "8/1/True" : null, belegKey == null ? null
                : belegKey.Stapelidentifikator + "/" + belegKey.Belegidentifikator + "/" + entry[entry.Count - 1].State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UpdateFlag"]);
            // Ends every started entry work item, so that later tests do not find them running.
            foreach (WorkItemBase workItem in entry)
            {
                workItem.Terminate();
            }
        }

        [Fact]
        public void Schnellkorrektur_ThroughTheExampleStart_AnswersTheMessageOfAFinalizedBatchWithoutAUser_AndReturns()
        {
            // Batch 7 of client 9302 is finalized: a service start has no user, so message 02197 is printed and answered at once.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9302",
                "DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9302",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie, Festschreibenummer) VALUES (9302, 20230101, 7, 10, 3)",
                "INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, Buchungstyp) VALUES (9302, 20230101, 7, 1)");
            // Console output is captured while Main runs.
            System.IO.TextWriter console = System.Console.Out;
            var output = new StringWriter();
            System.Console.SetOut(output);
            int exit;
            // The finally restores the console even if Main throws, so later tests do not write
            // into this writer.
            try
            {
                // The arguments name the service, its method, the list "Primanota", the context as
                // path, 1001, 200, 20230101 and client 9302, the voucher key, and Update.
                exit = Torderel.Host.Program.Main(new[] { "service", "ISchnellkorrekturManager", "StartSchnellkorrektur", "Primanota",
                    Path.GetTempPath() + ",1001,200,20230101,9302", "Stapelidentifikator=7;Belegidentifikator=1", "Update=true" });
            }
            finally
            {
                System.Console.SetOut(console);
            }

            // Main returns 0 after the message has been answered.
            Assert.Equal(0, exit);
            // The printed line carries the message id 02197.
            Assert.Contains("Meldung 02197", output.ToString());
        }

        [Fact]
        public void KontenauswahlManager_GivesTheAccountPickerWithTheCallersContext_AndTheSameOneWhileItIsOpen()
        {
            WorkItem root = BuchenJobTests.Root();
            // The caller is a child work item of the root, carrying the context of client 9151.
            var caller = root.WorkItems.AddNew<WorkItemBase>();
            caller.Context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9151, 1001, 200, 20230101);
            IBuchenKontenauswahlManager manager = root.Services.Get<IBuchenKontenauswahlManager>(true);

            var picker = manager.GetKontenauswahlWorkItem(caller);

            // The picker is given the very Context object of the caller.
            Assert.Same(caller.Context, (Context)picker.Context);
            // A second call while the picker is open returns the same picker.
            Assert.Same(picker, manager.GetKontenauswahlWorkItem(caller));
            // A null caller throws ArgumentNullException.
            Assert.Throws<System.ArgumentNullException>(() => manager.GetKontenauswahlWorkItem(null));
        }

        /// <summary>
        /// Arguments: the date 29.02.2024, the target year 2023, and the fiscal year bounds
        /// 20230101 to 20231231. The expected result is 28 February 2023.
        /// </summary>
        [Fact]
        public void BuildSchleppDatum_Of29FebruaryOutsideTheYear_GoesOnToTheValidDateWhenTheTargetYearHasNo29February()
        {
            // 29.02.2024 lies outside the fiscal year 2023, which has no 29 February: BelegdatumConverter.BuildValidDate chooses the date.
            Assert.Equal(new System.DateTime(2023, 2, 28), BuchenHelper.BuildSchleppDatum(new System.DateTime(2024, 2, 29), 2023, 20230101, 20231231));
        }
    }
}
