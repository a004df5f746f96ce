// BU2 booking a batch through the central booking machine as the host builds it: the Fibu machine posts every voucher
// through the COM module and writes the posted vouchers, their recurring booking and their account movements into the
// booking tables of the database IRW (client 9152), the Opos machine the open items of the checked vouchers; the
// automatic split takes one voucher at a time. BU3 the year takeover of recurring bookings (client 9153); BU4 the
// post-processing of held-back batches (client 9154); BU23 the immediate entry's booking machine.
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
        /// <summary>
        /// Runs any SQL on the "Irw" connection string and returns each row of the first result set
        /// as its values joined by "/", so a test compares whole rows as strings such as
        /// "8/1/1/10000/R-1/41". Setup scripts send several statements in one string and ignore
        /// what comes back. A NULL column reads as DBNull and joins as an empty string. An amount
        /// left as decimal would print with its scale and the current culture's separator, so the
        /// queries cast amounts to int.
        /// </summary>
        internal static List<string> QueryIrw(string sql)
        {
            var rows = new List<string>();
            // A fresh connection is opened and disposed on every call, so none stays open between
            // queries.
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                // Only the first result set is walked; NextResult is never called.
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
        public void Buche_WritesThePostedVouchersOfTheBatchWithTheirOpenItemsAndRecurringBooking_AndTheAutomaticSplitRefusesASecondVoucher()
        {
            // Seeds open-item id 40 under another batch (5), so the new item's id must follow the
            // client's highest. The KrwTmpKtoFkt row gives accounts 10000 to 69999 main function
            // type 3. Of the accounts booked below, only debtor 10000 falls into that range.
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9152; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9152; DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9152;"
                + " DELETE FROM TORDEREL.u_irw_KontobewegErweiterung WHERE MdtId = 9152; DELETE FROM TORDEREL.u_irw_WiederkehrendeBuchung WHERE MdtId = 9152;"
                + " DELETE FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9152; DELETE FROM TORDEREL.u_irw_OposBewegungExtVer WHERE MdtId = 9152; DELETE FROM TORDEREL.u_irw_KrwTmpKtoFkt WHERE MdtId = 9152;"
                + " DELETE FROM TORDEREL.u_irw_OposEingabe WHERE MdtId = 9152; INSERT INTO TORDEREL.u_irw_OposBewegung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, OpBewegungID) VALUES (9152, 20230101, 5, 1, 40);"
                + " INSERT INTO TORDEREL.u_irw_KrwTmpKtoFkt (MdtId, WJ, KtoVon, KtoBis, AnspFkt, FE, HFNr, HFTyp) VALUES (9152, 20230101, 10000, 69999, 0, 1, 11, 3); SELECT 1");
            // The client's open-item data (account group 1 kept as open items) from the stand-in client beside the program.
            string datapath = Path.Combine(Path.GetTempPath(), "bu2-" + System.Guid.NewGuid().ToString("N"));
            // A new directory per run holds the client's SddClient.xml, copied from beside the
            // test assembly; the context's data path points there.
            Directory.CreateDirectory(datapath);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location), "SddClient.xml"), Path.Combine(datapath, "SddClient.xml"));
            // The program's parts are loaded from the test assembly's directory before the root
            // work item, whose services the test uses, is built.
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location));
            IBuchungsmaschineService service = WorkItem.CreateRootWorkItem().Services.Get<IBuchungsmaschineService>(true);
            // Client 9152 under consultant 4711, client number 1, year 2023.
            var context = new Context(new DatabaseInfo(datapath, null), 9152, 4711, 1, 20230101);
            var converter = new TransferStapelConverter();
            var parameter = new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Import };

            // Checked vouchers: debtor 10000's invoice R-1 and a recurring booking; then an unchecked open-item voucher.
            service.Buche(context, parameter, (TransferStapel)converter.ConvertFrom("8:1|10000/8400/119.00/S/20230115/OP:R-1|1200/8400/50.00/H/20230201/MON:1:1"));
            // Batch 7 is booked by a second call with the same context and parameter.
            service.Buche(context, parameter, (TransferStapel)converter.ConvertFrom("7|10000/8400/10.00/S/20230301/OP:R-2"));

            // Every written voucher gets category 10 and DelVersion 2147483647 (int.MaxValue), the
            // value that the last test's query treats as a live row.
            Assert.Equal(new[] { "20230101/7/1/10/2147483647", "20230101/8/1/10/2147483647", "20230101/8/2/10/2147483647" },
                QueryIrw("SELECT WJ, Stapelidentifikator, Belegidentifikator, Belegkategorie, DelVersion FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9152 ORDER BY Stapelidentifikator, Belegidentifikator"));
            Assert.Equal(new[] { "1/10000/8400/S", "2/1200/8400/H" },
                QueryIrw("SELECT Belegidentifikator, Kontonummer, Gegenkontonummer, SollHabenKennz FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9152 AND Stapelidentifikator = 8 ORDER BY Belegidentifikator"));
            // Each voucher line becomes two movements: role 1 on the account, and role 2 on the
            // contra account with the opposite side. Only 10000 lies in the seeded range and so
            // gets main function type 3; the others get 0.
            Assert.Equal(new[] { "1/1/10000/S/3", "1/2/8400/H/0", "2/1/1200/H/0", "2/2/8400/S/0" },
                QueryIrw("SELECT Belegidentifikator, Kontorolle, KontoNummer, SollHabenKennz, KontoHauptfunktionstyp FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9152 AND Stapelidentifikator = 8 ORDER BY Belegidentifikator, Kontorolle"));
            // Only voucher 2, which carried the MON recurrence, gets a recurring booking row.
            Assert.Equal(new[] { "2/MON" }, QueryIrw("SELECT Belegidentifikator, AusfZeitintervallart FROM TORDEREL.u_irw_WiederkehrendeBuchung WHERE MdtId = 9152"));
            // The open item's id follows the client's highest (40); the unchecked voucher keeps only its input.
            Assert.Equal(new[] { "8/1/1/10000/R-1/41" }, QueryIrw("SELECT Stapelidentifikator, Belegidentifikator, Kontorolle, Kontonummer, RechBlockNummer, OpBewegungID FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9152 AND Stapelidentifikator = 8"));
            Assert.Equal(new[] { "1/R-2" }, QueryIrw("SELECT Erfassungsebene, OpNummer FROM TORDEREL.u_irw_OposEingabe WHERE MdtId = 9152 AND Stapelidentifikator = 7"));
            // Batch 8's open item also gets an extended row with account 10000's debit of 119 and
            // invoice R-1.
            Assert.Equal(new[] { "8/10000/S/119/R-1" }, QueryIrw("SELECT Stapelidentifikator, Kontonummer, SollHabenKennz, CAST(Teilumsatz AS int), RechBlockNummer FROM TORDEREL.u_irw_OposBewegungExtVer WHERE MdtId = 9152"));
            parameter.AutomAufteilen = true;
            // With automatic splitting on, BucheMitAutomAufteilen takes one voucher at a time.
            // Batch 9 has two, so the call throws a BuchenException.
            BuchenException refused = Assert.Throws<BuchenException>(() => service.BucheMitAutomAufteilen(context, parameter,
                (TransferStapel)converter.ConvertFrom("9|1000/8400/119.00|1200/8400/50.00/H")));
            Assert.Contains("too much Belege", refused.Message);
        }

        [Fact]
        public void Soforterfassung_RunsTheBatchThroughTheInstalledImmediateEntry_ForAClientThatAssignsItsBookings()
        {
            // This only builds a path; no directory is created here.
            string datapath = Path.Combine(Path.GetTempPath(), "bu23-" + System.Guid.NewGuid().ToString("N"));
            var context = new Context(new DatabaseInfo(datapath, null), 9157, 1001, 200, 20230101);
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location));
            WorkItem root = WorkItem.CreateRootWorkItem();
            // Points the settings manager at the data path, so the properties read and saved below
            // belong to this run's key.
            root.Services.Get<Torderel.Framework.SettingsModel.ISettingsManager>(true).ActiveSettingsContextKey = datapath;
            IBuchenPropertiesService properties = root.Services.Get<IBuchenPropertiesService>(true);
            BuchenPropertiesHost host = properties.Get(context).Value;
            // Makes the client one that assigns its bookings to income tax facts. The host object
            // is saved back with Set before the immediate-entry machine is fetched.
            host.BeraterMandantProperties.BUCHSATZ_ESt_ZuordnungZuEStSachverhalten = true;
            properties.Set(context, new BuchenPropertiesParams { Properties = host });
            var est = root.Services.Get<Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface.IEstBuchungsmaschineService>(true);
            TransferStapel batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|1000/8400/119.00/S/20230115|1200/8400/50.00/H/20230201");

            // The same batch object is passed as both input and output.
            ServiceResultErrorContainerRefreshInfoBase result = est.CreateBuchungen(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.ExtenderSoforterfassung }, batch, batch);

            // The component S0000150 is listed in the program's Environment.settings.
            Assert.True(((Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Business.EstBuchungsmaschineService)est).IsEstInstalled());
            // Success here means an empty error container. Directory.Delete throws for a missing
            // directory, so the run must have created the data path by this point.
            Assert.Empty(result.ErrorContainer);
            Directory.Delete(datapath, true);
        }

        [Fact]
        public void JahresUebernahme_CopiesTheRecurringBookingsOf2023IntoTheRecurringBatchOf2024_AndNeedsATargetYear()
        {
            // Source: recurring voucher 40/1 of 2023, posting 800 to 4210 against 1200, with its
            // next run on 15 January 2024. All of the client's batches are cleared, and the
            // asserts expect the 2024 ids to start at 1.
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9153; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9153; DELETE FROM TORDEREL.u_irw_WiederkehrendeBuchung WHERE MdtId = 9153;"
                + " DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9153; DELETE FROM TORDEREL.u_irw_Beleggruppe WHERE MdtId = 9153;"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum, Beleggruppenzaehler) VALUES (9153, 20230101, 40, 1, '2023-01-15', 1);"
                + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz) VALUES (9153, 20230101, 40, 1, 4210, 1200, 800, 'S');"
                + " INSERT INTO TORDEREL.u_irw_WiederkehrendeBuchung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, AusfNaechstesDatum, AusfZeitabstand, AusfZeitintervallart) VALUES (9153, 20230101, 40, 1, '2024-01-15', 1, 'MON'); SELECT 1");
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location));
            var service = WorkItem.CreateRootWorkItem().Services.Get<Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IWkbBuchungsmaschineService>(true);
            // The two contexts differ only in year and year end.
            var from = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9153, 1001, 200, 20230101) { WjEnd = 20231231 };
            var to = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9153, 1001, 200, 20240101) { WjEnd = 20241231 };

            // The call gets the source context, and the params carry both contexts.
            service.WiederkehrendeBuchungJahresUebernahme(from, new Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.WkbBuchungsmaschineParams { ContextFrom = from, ContextTo = to });

            // The copies land in a new batch 1 of category 90 in 2024.
            Assert.Equal(new[] { "1/90" }, QueryIrw("SELECT StapelIdentifikator, Stapelkategorie FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9153 AND WJ = 20240101"));
            // The voucher is renumbered 1 in group 1 and dated the target year's start. The
            // recurrence keeps its next date of 15 January 2024.
            Assert.Equal(new[] { "1/1/1/20240101" }, QueryIrw("SELECT Stapelidentifikator, Belegidentifikator, Beleggruppenzaehler, to_char(Belegdatum, 'YYYYMMDD') FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9153 AND WJ = 20240101"));
            Assert.Equal(new[] { "1/4210/800" }, QueryIrw("SELECT Stapelidentifikator, Kontonummer, CAST(Umsatz AS int) FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9153 AND WJ = 20240101"));
            Assert.Equal(new[] { "1/1/20240115" }, QueryIrw("SELECT Stapelidentifikator, Belegidentifikator, to_char(AusfNaechstesDatum, 'YYYYMMDD') FROM TORDEREL.u_irw_WiederkehrendeBuchung WHERE MdtId = 9153 AND WJ = 20240101"));
            // Without ContextTo, the call throws an ArgumentNullException.
            Assert.Throws<System.ArgumentNullException>(() => service.WiederkehrendeBuchungJahresUebernahme(from,
                new Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.WkbBuchungsmaschineParams { ContextFrom = from }));
        }

        [Fact]
        public void WkbCreateBuchungen_HandsOnTheRecurringBookings_AndFailsForABatchWithoutVouchersOrAVoucherWithoutRecurringBooking()
        {
            // No rows are set up for client 9153; the test checks only the output batch and the
            // exceptions.
            var service = BuchenJobTests.Root().Services.Get<Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IWkbBuchungsmaschineService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9153, 1001, 200, 20230101);
            var parameter = new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.WechselkursBuchung };
            var converter = new TransferStapelConverter();
            var output = new TransferStapel();

            // One voucher with a monthly recurrence (MON:1:15) goes in, and the output batch gets
            // a single voucher that carries it.
            ServiceResultErrorContainerRefreshInfoBase result = service.CreateBuchungen(context, parameter, (TransferStapel)converter.ConvertFrom("7|1000/8400/119.00/S/20230115/MON:1:15"), output);

            Assert.Empty(result.ErrorContainer);
            Assert.Equal("MON", Assert.Single(output.belege).wiederkBuchung.AusfZeitintervallart);
            // A batch without vouchers is refused with "missing input data".
            BuchenException refused = Assert.Throws<BuchenException>(() => service.CreateBuchungen(context, parameter, new TransferStapel(), new TransferStapel()));
            Assert.Contains("missing input data", refused.Message);
            // A second voucher without a recurrence makes the call throw; the test leaves the
            // exception type open.
            Assert.ThrowsAny<System.Exception>(() => service.CreateBuchungen(context, parameter,
                (TransferStapel)converter.ConvertFrom("7|1000/8400/119.00/S/20230115/MON:1:15|1200/8400/50.00/H/20230201"), new TransferStapel()));
        }

        [Fact]
        public void WkbBuchenData_WithSeveralRecurringBookings_GivesTheOneItsVoucherIsLinkedTo()
        {
            var data = (Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IWkbBuchenData)BuchenJobTests.Root()
                .Services.Get<Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IWkbBuchenDataService>(true).CreateBuchenData();
            data.InitForErfassung();
            data.WiederkehrendeBuchungList.Add(data.WiederkehrendeBuchungList.NewWiederkehrendeBuchung());

            // The copy has to keep the links between its parts. In it, the current recurring
            // booking is the very object in the list's first slot and on the first voucher, not a
            // separate clone.
            var copy = data.Copy();

            Assert.Same(copy.WiederkehrendeBuchungList[0], copy.WiederkehrendeBuchung);
            Assert.Same(((IBuchenData)copy).Data.belege[0].wiederkBuchung, copy.WiederkehrendeBuchung);
        }

        [Fact]
        public void FibuCreateBuchungen_ReportsTheFailedRefreshInfo_OfAnOutputBatchWhoseFirstEntryHoldsNoVoucher()
        {
            // Clears client 9311's booking tables, so only this call could write to them.
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9311; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9311; DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9311;"
                + " DELETE FROM TORDEREL.u_irw_KontobewegErweiterung WHERE MdtId = 9311; SELECT 1");
            var fibu = BuchenJobTests.Root().Services.Get<Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IFibuBuchungsmaschineService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9311, 1001, 200, 20230101);
            var output = new TransferStapel();
            // The output batch already holds one empty TransferBeleg with no voucher data in it,
            // and creating the bookings into that output must throw.
            output.belege.Add(new TransferBeleg());

            Assert.ThrowsAny<System.Exception>(() => fibu.CreateBuchungen(context, new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Filial },
                (TransferStapel)new TransferStapelConverter().ConvertFrom("7|1000/8400/119.00/S/20230115"), output));
        }

        [Fact]
        public void VorlaeufigeStapelIntegrieren_MakesTheHeldBackBatchesAndTheirVouchersStandard_NumbersThemAfterTheOthers_AndSumsTheAssetValues()
        {
            // Client 9154 has the held-back Fibu batch 50 (category 20, no number), the standard
            // batch 52 (category 10, number '1') and the held-back asset batch 53 (category 12).
            // Batch 53 holds two value vouchers on account 210. Client 9155 gets a category-20
            // voucher in batch 50 to show other clients stay untouched.
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId IN (9154, 9155); DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9154; DELETE FROM TORDEREL.u_irw_AhkWertebeleg WHERE MdtId = 9154;"
                + " INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelnummer, Stapelkategorie) VALUES (9154, 20230101, 50, NULL, 20), (9154, 20230101, 52, '1', 10), (9154, 20230101, 53, NULL, 12);"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegkategorie) VALUES (9154, 20230101, 50, 1, 20), (9154, 20230101, 52, 1, 10), (9154, 20230101, 53, 1, 12), (9154, 20230101, 53, 2, 12), (9155, 20230101, 50, 1, 20);"
                + " INSERT INTO TORDEREL.u_irw_AhkWertebeleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, AHKAnfangsbestand, AHKErhZugaenge) VALUES (9154, 20230101, 53, 1, 210, 5000, 1000), (9154, 20230101, 53, 2, 210, 0, 250); SELECT 1");
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location));
            var service = WorkItem.CreateRootWorkItem().Services.Get<IBuchungsnachverarbeiterService>(true);

            // Both flags are set, so the Fibu batches and the asset batches are both integrated.
            service.VorlaeufigeStapelIntegrieren(new Context(new DatabaseInfo(Path.GetTempPath(), null), 9154, 1001, 200, 20230101),
                new BuchungsnachverarbeiterParams { VorlaeufigeFibuStapel = true, VorlaeufigeAHKStapel = true });

            // The held-back batches are numbered after the existing '1' in id order. Batch 50
            // becomes 2 with category 10; batch 53 becomes 3 with category 23; batch 52 keeps its
            // number.
            Assert.Equal(new[] { "50/2/10", "52/1/10", "53/3/23" }, QueryIrw("SELECT StapelIdentifikator, Stapelnummer, Stapelkategorie FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9154 ORDER BY 1"));
            // Each voucher takes its batch's new category.
            Assert.Equal(new[] { "50/10", "52/10", "53/23", "53/23" }, QueryIrw("SELECT Stapelidentifikator, Belegkategorie FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9154 ORDER BY 1"));
            Assert.Equal(new[] { "50/20" }, QueryIrw("SELECT Stapelidentifikator, Belegkategorie FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9155"));
            // Account 210's values are summed over both vouchers: opening 5000 + 0 = 5000,
            // additions 1000 + 250 = 1250.
            Assert.Equal(new[] { "210/5000/1250" }, QueryIrw("SELECT Kontonummer, CAST(AHKAnfangsbestand AS int), CAST(AHKErhZugaenge AS int) FROM TORDEREL.u_irw_AnspWerteAnlag WHERE MdtId = 9154"));
        }

        [Fact]
        public void VorlaeufigeStapelNeuVerarbeiten_ChecksTheHeldBackBatchesWithoutPostingThem_ADuplicateFindingDoesNotStopTheRun()
        {
            // Batch 51's voucher repeats debtor 100000001's posted voucher of batch 30: the check run finds the duplicate (02090).
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9157; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9157; DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9157;"
                + " DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9157; DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9157;"
                + " INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie) VALUES (9157, 20230101, 50, 20), (9157, 20230101, 51, 20), (9157, 20230101, 30, 10);"
                + " INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, PeriodeVon, PeriodeBis, WjMonat, Buchungstyp) VALUES (9157, 20230101, 50, '20230101', '20230131', 1, 1), (9157, 20230101, 51, '20230101', '20230131', 1, 1);"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum, Primanotazaehler, EBKennzeichen, Belegkategorie) VALUES (9157, 20230101, 50, 1, '2023-01-20', 1, 0, 20), (9157, 20230101, 51, 1, '2023-01-15', 2, 0, 20), (9157, 20230101, 30, 1, '2023-01-15', 4, 0, 10);"
                + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Folgebuchungstyp, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, Belegnummer) VALUES (9157, 20230101, 50, 1, 1, 0, 1, 1000, 8400, 119, 'S', '7'), (9157, 20230101, 51, 1, 1, 0, 1, 100000001, 8400, 119, 'S', '1'), (9157, 20230101, 30, 1, 1, 0, 1, 100000001, 8400, 119, 'S', '1');"
                + " INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, SollHabenKennz, Teilumsatz) VALUES (9157, 20230101, 100000001, 30, 1, 'S', 119); SELECT 1");
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenBuchungTests).Assembly.Location));
            var service = WorkItem.CreateRootWorkItem().Services.Get<IBuchungsnachverarbeiterService>(true);

            // Only the Fibu batches are asked for.
            ServiceResultRefreshInfoBase result = service.VorlaeufigeStapelNeuVerarbeiten(new Context(new DatabaseInfo(Path.GetTempPath(), null), 9157, 1001, 200, 20230101),
                new BuchungsnachverarbeiterParams { VorlaeufigeFibuStapel = true });

            // The run's transaction was saved (a refused machine type aborts it: no result); the check posted nothing.
            Assert.Equal(9157, result.RefreshInfo.MdtId);
            // Batches 50 and 51 keep category 20, and only batch 30, posted before the run, has an
            // account movement.
            Assert.Equal(new[] { "30/1/10", "50/1/20", "51/1/20" }, QueryIrw("SELECT Stapelidentifikator, Belegidentifikator, Belegkategorie FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9157 ORDER BY 1"));
            Assert.Equal(new[] { "30" }, QueryIrw("SELECT Stapelidentifikator FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9157"));
        }

        [Fact]
        public void Delete_MarksTheGivenVouchersRowsDeleted_AndLeavesTheOtherVouchers()
        {
            // As BubiConnector deletes the replaced vouchers of a payment order (BU19): voucher 1 of batch 7 goes, voucher 2 stays.
            QueryIrw("DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9155; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9155; DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9155;"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator) VALUES (9155, 20230101, 7, 1), (9155, 20230101, 7, 2);"
                + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer) VALUES (9155, 20230101, 7, 1, 1000), (9155, 20230101, 7, 2, 1200);"
                + " INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator) VALUES (9155, 20230101, 1000, 7, 1); SELECT 1");
            IBuchungsmaschineService service = BuchenJobTests.Root().Services.Get<IBuchungsmaschineService>(true);
            var parameter = new DeleteDataParams();
            // Only voucher 1 of batch 7 is named, by its BelegKey.
            parameter.BelegKeyList.Add(new BelegKey(7, 1));

            // Client 9155 under consultant 4711, client number 1, year 2023.
            service.Delete(new Context(new DatabaseInfo(Path.GetTempPath(), null), 9155, 4711, 1, 20230101), parameter);

            // The query lists rows still carrying DelVersion int.MaxValue. Voucher 2's rows were
            // inserted without a DelVersion and are expected here, so that is the value such rows
            // get. Voucher 1's rows in all three tables drop out. Kontobewegung held only voucher
            // 1, so it lists nothing.
            Assert.Equal(new[] { "u_irw_Beleg/2", "u_irw_Belegsatz/2" }, QueryIrw(
                "SELECT 'u_irw_Beleg', Belegidentifikator FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9155 AND DelVersion = 2147483647"
                + " UNION ALL SELECT 'u_irw_Belegsatz', Belegidentifikator FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9155 AND DelVersion = 2147483647"
                + " UNION ALL SELECT 'u_irw_Kontobewegung', Belegidentifikator FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9155 AND DelVersion = 2147483647 ORDER BY 1"));
        }
    }
}
