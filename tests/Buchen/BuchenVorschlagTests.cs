// BU19 booking proposals of part 012: the proposal reads and the copy of a voucher's references through
// VorschlagsbuchenService as the host builds it, and a proposal batch built and written through BubiConnector on a work
// item of the host, with its iterators over business partners (their banks, their mail entries) and open items, on rows
// the tests put into the booking tables of the database IRW (clients 9175, 9176, 9179); the batch's period, the debit
// default, bank statements and payment orders (clients 9180-9185).
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    /// <summary>
    /// Exercises the proposal-booking service and BubiConnector against the IRW database. Each test
    /// first clears or seeds its own client's rows with BuchenJobTests.ExecuteIrw or Clear. It then
    /// either calls the service from the root work item or drives a connector through CreateStapel,
    /// CreateBeleg, edits to the current line or statement, and Write. Results are read back
    /// through the service or, where it offers no read, straight from the tables with Scalar. The
    /// Connector helper also sets the host's main context; in payment-order mode it skips clearing,
    /// so a second connector can replace the voucher the first one wrote.
    /// </summary>
    [Collection("Buchen")]
    public class BuchenVorschlagTests
    {
        /// <summary>
        /// Opens its own connection from the Irw connection string and returns the first column of
        /// the first row. With no row it returns null, which Convert.ToInt64 and Convert.ToDecimal
        /// turn into 0.
        /// </summary>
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
            // Builds the reference query for a voucher of batch 9175.
            Func<int, BelegVerweisParams> beleg = id => new BelegVerweisParams { Stapelidentifikator = 9175, Belegidentifikator = id };
            // Precondition: the target voucher 2 starts with no references.
            Assert.Empty(service.GetBelegVerweisList(context, beleg(2)).Value);

            service.CopyBeleginfo(context, new CopyBeleginfoParams { StapelidentifikatorFrom = 9175, BelegidentifikatorFrom = 1, SplittsatzzaehlerFrom = 1, StapelidentifikatorTo = 9175, BelegidentifikatorTo = 2, SplittsatzzaehlerTo = 1 });

            IBelegVerweis verweis = Assert.Single(service.GetBelegVerweisList(context, beleg(2)).Value);
            Assert.Equal("BEDI 4711", verweis.Beleglink);
            // The cash voucher is looked up by the id the copied reference carries, whatever that
            // id is, and it must hold the source's text, not 'anderer'.
            IElektrKassenbeleg kassenbeleg = Assert.Single(service.GetElektrKassenbelegList(context, new ElektrBelegParams { BelegVerweisidentifikator = verweis.BelegverweisIdentifikator }).Value);
            Assert.Equal("Tankstelle", (string)kassenbeleg.Buchungstext);
        }

        [Fact]
        public void CopyBeleginfo_WithoutParameters_ReportsTheFailedCopy()
        {
            IVorschlagsbuchenService service = BuchenJobTests.Root().Services.Get<IVorschlagsbuchenService>(true);

            // A null parameter object yields a single 88889 error rather than an exception.
            IValidationResult error = Assert.Single(service.CopyBeleginfo(Mandant(9175), null).ErrorContainer.Cast<IValidationResult>());

            Assert.Equal("88889", error.MessageId);
        }

        [Fact]
        public void BubiConnector_WritesANewProposalBatchWithItsVouchers_NumberedFromOne()
        {
            // An existing batch 4 of category 10 makes the next new batch number 5.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9176",
                "DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9176",
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9176",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9176",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie) VALUES (9176, 20230101, 4, 10)");
            WorkItemBase workItem = BuchenJobTests.Root().WorkItems.AddNew<WorkItemBase>();
            workItem.Context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9176, 1001, 200, 20230101);
            var connector = new BubiConnector(workItem);
            // CreateNew precedes CreateStapel, so the connector writes a new batch.
            connector.CreateNew();
            connector.CreateStapel(new DateTime(2023, 3, 1), new DateTime(2023, 3, 31), "Kasse März", "KA");
            // Each turn begins a voucher and fills its current line: voucher 1 gets account 1000,
            // voucher 2 gets 1200, both against 8400 for 10.
            foreach (int konto in new[] { 1000, 1200 })
            {
                connector.CreateBeleg();
                connector.CurrentBelegsatz.Kontonummer = konto;
                connector.CurrentBelegsatz.Gegenkontonummer = 8400;
                connector.CurrentBelegsatz.Umsatz = 10m;
            }

            // Write reports success with 0.
            Assert.Equal(0, connector.Write());

            // 4 + 1: the highest existing batch number plus one.
            Assert.Equal(5, connector.Stapelidentifikator);
            // max() turns the check into a single scalar; the new batch has category 20, while the
            // seeded one has 10.
            Assert.Equal(20L, Convert.ToInt64(Scalar("SELECT max(Stapelkategorie) FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9176 AND StapelIdentifikator = 5")));
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT count(*) FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9176 AND Stapelidentifikator = 5")));
            // Vouchers are numbered from 1 in creation order, so voucher 2 holds account 1200.
            Assert.Equal(1200L, Convert.ToInt64(Scalar("SELECT max(Kontonummer) FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9176 AND Stapelidentifikator = 5 AND Belegidentifikator = 2")));
        }

        private static Context Mandant(int mdtId)
        {
            return new Context(new DatabaseInfo(Path.GetTempPath(), null), mdtId, 1001, 200, 20230101);
        }

        private static void Clear(int mdtId)
        {
            // One DELETE per table for the client, so each Connector(mdtId) call starts without
            // earlier batches, vouchers, references or statements.
            BuchenJobTests.ExecuteIrw(new[] { "Buchungsstapel", "Stapel", "Beleg", "Belegsatz", "BelegVerweis", "ElektrKontoauszug" }.Select(t => "DELETE FROM TORDEREL.u_irw_" + t + " WHERE MdtId = " + mdtId).ToArray());
        }

        /// <summary>A connector on a work item of the host for the client (its open client), its batch of March made (a new one; with
        /// zaStapel in payment-order mode for voucher 1 of that batch) and one voucher begun.</summary>
        private static BubiConnector Connector(int mdtId, int zaStapel = 0)
        {
            WorkItem root = BuchenJobTests.Root();
            WorkItemBase workItem = root.WorkItems.AddNew<WorkItemBase>();
            workItem.Context = Mandant(mdtId);
            // Setting the main context to the same context as the work item makes this client the
            // open client for the host's services.
            root.Services.Get<IMainContextManager>(true).MainContext = workItem.Context;
            var connector = new BubiConnector(workItem);
            // Clearing is skipped in payment-order mode, since it would delete the batch zaStapel
            // refers to.
            if (zaStapel == 0)
            {
                Clear(mdtId);
            }
            else
            {
                // Passes zaStapel and the remaining arguments exactly as they stand.
                connector.SetZahlungsauftragMode(zaStapel, 1, 1, 1, null);
            }
            // Every connector from this helper writes a batch with the same one-month period,
            // which the period test reads back.
            connector.CreateStapel(new DateTime(2023, 3, 1), new DateTime(2023, 3, 31), "Bank März", "BA");
            connector.CreateBeleg();
            return connector;
        }

        [Fact]
        public void BubiConnector_WritesTheBatchWithItsPeriod_AsTheBatchInformationReadsIt()
        {
            // The first Connector call clears client 9180, so the batch just written is the only
            // one.
            BubiConnector connector = Connector(9180);
            connector.Write();

            StapelInfo info = BuchenJobTests.Root().Services.Get<IBuchenDataCachingService>(true).GetStapelinfo(Mandant(9180), connector.Stapelidentifikator).Value;
            // The period end passed to CreateStapel comes back as PeriodeBis.
            Assert.Equal(new DateTime(2023, 3, 31), info.PeriodeBis);
        }

        [Fact]
        public void BubiConnector_StoresALineWithoutDebitOrCreditAsDebit()
        {
            Connector(9181).Write();

            // No debit or credit was set on the line, yet it is stored as "S"; Scalar's string is
            // compared through object equality.
            Assert.Equal("S", Scalar("SELECT SollHabenKennz FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9181"));
        }

        [Fact]
        public void BubiConnector_WritesAVouchersBankStatement_WhoseLinesTheStatementReferenceGives()
        {
            BubiConnector connector = Connector(9183);
            connector.CurrentKontoauszug.Umsatz = 119m;
            // The statement's reference id is taken before Write and used afterwards to find the
            // statement.
            int verweis = connector.CurrentKontoauszug.Belegverweisidentifikator;
            connector.Write();

            IVorschlagsbuchenService service = BuchenJobTests.Root().Services.Get<IVorschlagsbuchenService>(true);
            IElektrKontoauszug auszug = Assert.Single(service.GetElektrKontoauszugList(Mandant(9183), new ElektrBelegParams { BelegVerweisidentifikator = verweis }).Value);
            Assert.Equal(119m, (decimal)auszug.Umsatz);
        }

        [Fact]
        public void BubiConnectorInPaymentOrderMode_ReplacesAVoucherWithADocumentLink_AndCopiesNoStatement()
        {
            BubiConnector connector = Connector(9184);
            // The voucher gets only a document link, and no statement amount is set.
            connector.AddBeleglink("DMS 4711");
            connector.Write();

            // The second connector runs in payment-order mode for the batch just written, so it
            // replaces voucher 1.
            Connector(9184, connector.Stapelidentifikator).Write();

            // Voucher 1 is replaced by voucher 2; the link is no bank statement, so nothing is copied onto voucher 2.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT max(Belegidentifikator) FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9184 AND DelVersion = 2147483647 HAVING count(*) = 1")));
            // Only the original link remains; nothing was copied for voucher 2.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT count(*) FROM TORDEREL.u_irw_BelegVerweis WHERE MdtId = 9184")));
        }

        [Fact]
        public void GetElektrKontoauszugList_WithAnIdentifierList_ReadsEveryListedStatement_ThoughTheLastBookingsCacheHoldsOne()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_ElektrKontoauszug WHERE MdtId = 8504",
                "INSERT INTO TORDEREL.u_irw_ElektrKontoauszug (MdtId, WJ, Belegverweisidentifikator, Umsatz) VALUES (8504, 20230101, 8501, 119), (8504, 20230101, 8502, 50)");
            WorkItem root = BuchenJobTests.Root();
            IVorschlagsbuchenService service = root.Services.Get<IVorschlagsbuchenService>(true);
            // The last booking's cache holds statement 8501.
            ((dynamic)root.Services.Get<Torderel.Irw.SystemComponents.Data.Interface.IDataCacheManager>(true).GetCache("LetzteBuchung")).List =
                service.GetElektrKontoauszugList(Mandant(8504), new ElektrBelegParams { BelegVerweisidentifikator = 8501 }).Value;

            // Both the single id 8501, which the cache holds, and the list {8502} are given; the
            // answer must contain both statements, 119 and 50.
            IElektrKontoauszugList auszuege = service.GetElektrKontoauszugList(Mandant(8504),
                new ElektrBelegParams { BelegVerweisidentifikator = 8501, BelegVerweisidentifikatorList = new System.Collections.Generic.List<int> { 8502 } }).Value;

            Assert.Equal(new[] { 50m, 119m }, auszuege.Cast<IElektrKontoauszug>().Select(k => (decimal)k.Umsatz).OrderBy(u => u));
        }

        [Fact]
        public void GetElektrKassenbelegList_WithAnIdentifierList_ReadsEveryListedCashVoucher()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_ElektrKassenbeleg WHERE MdtId = 8505",
                "INSERT INTO TORDEREL.u_irw_ElektrKassenbeleg (MdtId, WJ, Belegverweisidentifikator, Umsatz) VALUES (8505, 20230101, 8501, 119), (8505, 20230101, 8502, 50), (8505, 20230101, 8503, 7)");
            IVorschlagsbuchenService service = BuchenJobTests.Root().Services.Get<IVorschlagsbuchenService>(true);

            // Only the list is given; 8503, with amount 7, is not in it and must be left out.
            IElektrKassenbelegList belege = service.GetElektrKassenbelegList(Mandant(8505),
                new ElektrBelegParams { BelegVerweisidentifikatorList = new System.Collections.Generic.List<int> { 8501, 8502 } }).Value;

            Assert.Equal(new[] { 50m, 119m }, belege.Cast<IElektrKassenbeleg>().Select(k => (decimal)k.Umsatz).OrderBy(u => u));
        }

        [Fact]
        public void BubiConnectorInPaymentOrderMode_ReplacesAVoucherWithABankStatement_AndCopiesItsReferenceAndStatement()
        {
            BubiConnector connector = Connector(9185);
            connector.CurrentKontoauszug.Umsatz = 119m;
            connector.Write();

            // The second write, in payment-order mode, must also succeed.
            Assert.Equal(0, Connector(9185, connector.Stapelidentifikator).Write());

            // Voucher 2 replaces voucher 1 and gets a copy of its statement reference and of the statement under a new id.
            Assert.Equal(119m, Convert.ToDecimal(Scalar("SELECT k.Umsatz FROM TORDEREL.u_irw_BelegVerweis v JOIN TORDEREL.u_irw_ElektrKontoauszug k ON k.MdtId = v.MdtId"
                + " AND k.Belegverweisidentifikator = v.BelegverweisIdentifikator WHERE v.MdtId = 9185 AND v.Belegidentifikator = 2 AND v.Verweisart = 4")));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void BubiConnector_ThroughTheExampleStart_WritesAVoucherWithItsBankStatement_ComparingTheClientsOpenItemSettings(int forderungsart)
        {
            // One data path per theory row, so the two SddClient.xml variants never overwrite each
            // other.
            string datapath = Path.Combine(Path.GetTempPath(), "bu19-kontoauszug" + forderungsart);
            Directory.CreateDirectory(datapath);
            // The client file differs only in ForderungsartUnterstuetzenDeb, which is 0 or 1 here.
            File.WriteAllText(Path.Combine(datapath, "SddClient.xml"), "<SddClient><VerwaltI><BerNr>1001</BerNr><MandNr>200</MandNr><WjBeg>20230101</WjBeg></VerwaltI>"
                + "<OposMandantendaten><AusgleichRnrFaelligkeit>1</AusgleichRnrFaelligkeit><ForderungsartUnterstuetzenDeb>" + forderungsart + "</ForderungsartUnterstuetzenDeb></OposMandantendaten></SddClient>");
            Clear(9182);
            TextWriter console = Console.Out;
            // The console is silenced while the host runs and restored afterwards.
            Console.SetOut(TextWriter.Null);
            // Drives the same steps through the host's entry point: a new connector for client
            // 9182, a one-month batch, one voucher, its statement with amount 119, then Write.
            int exit = Torderel.Host.Program.Main(new[] { "service", "BubiConnector", "new", "Context=" + datapath + ",1001,200,20230101,9182", "--", "CreateStapel", "2023-04-01", "2023-04-30", "Bank", "BA",
                "--", "%1", "CreateBeleg", "--", "%1", "get_CurrentKontoauszug", "--", "set_Umsatz", "119", "--", "%1", "Write" });
            Console.SetOut(console);

            // The host's exit code must be 0 for both open-item settings.
            Assert.Equal(0, exit);
            // The join from statement to reference to voucher of the same batch proves the
            // statement was written for a voucher.
            Assert.Equal(119m, Convert.ToDecimal(Scalar("SELECT k.Umsatz FROM TORDEREL.u_irw_ElektrKontoauszug k JOIN TORDEREL.u_irw_BelegVerweis v ON v.MdtId = k.MdtId"
                + " AND v.BelegverweisIdentifikator = k.Belegverweisidentifikator JOIN TORDEREL.u_irw_Beleg b ON b.MdtId = v.MdtId AND b.Stapelidentifikator = v.Stapelidentifikator WHERE k.MdtId = 9182")));
        }

        [Fact]
        public void BubiConnectorIterators_WalkTheDebtorsWithTheirUsableBanks_TheirMailEntries_AndTheOpenItems()
        {
            // Seeds two debtors (D) and one partner of type K. Addressee 11 has two banks, one
            // with bank code '0'; addressee 13's bank belongs to the K partner. Addressee 12 has a
            // medium-0 and a medium-1 entry. RE1 is booked once in S and once in H for 119, and
            // RE2 is booked in S for 50.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Geschaeftspartner WHERE MdtId = 9179",
                "DELETE FROM TORDEREL.u_irw_BankVerbindung WHERE MdtId = 9179",
                "DELETE FROM TORDEREL.u_irw_Kommunikation WHERE MdtId = 9179",
                "DELETE FROM TORDEREL.u_irw_OposBewegungExtVer WHERE MdtId = 9179",
                "INSERT INTO TORDEREL.u_irw_Geschaeftspartner (MdtId, WJ, Kontonummer, GeschaeftspartnerTyp, KontoBezeichnungKurz, Kundennummer, AdressatId) VALUES (9179, 20230101, 100000001, 'D', 'Meier', 'K-1', 11), (9179, 20230101, 100000002, 'D', 'Huber', 'K-2', 12), (9179, 20230101, 700000001, 'K', 'Lieferant', NULL, 13)",
                "INSERT INTO TORDEREL.u_irw_BankVerbindung (MdtId, WJ, AdressatId, LfdNr, BLZ, Bankkontonr, LaenderKZ) VALUES (9179, 20230101, 11, 1, '70050000', '4711', 'DE'), (9179, 20230101, 11, 2, '0', '4712', 'DE'), (9179, 20230101, 13, 1, '10020030', '99', 'DE')",
                "INSERT INTO TORDEREL.u_irw_Kommunikation (MdtId, WJ, AdressatId, Medium, Nummer) VALUES (9179, 20230101, 12, 0, 'huber@example.org'), (9179, 20230101, 13, 0, 'lieferant@example.org'), (9179, 20230101, 12, 1, '089 4711')",
                "INSERT INTO TORDEREL.u_irw_OposBewegungExtVer (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Kontonummer, SollHabenKennz, Teilumsatz, Belegdatum, RechBlockNummer) VALUES (9179, 20230101, 1, 1, 100000001, 'S', 119, '2023-01-10', 'RE1'), (9179, 20230101, 1, 2, 100000001, 'H', 119, '2023-01-20', 'RE1'), (9179, 20230101, 1, 3, 100000002, 'S', 50, '2023-02-01', 'RE2')");
            WorkItemBase workItem = BuchenJobTests.Root().WorkItems.AddNew<WorkItemBase>();
            workItem.Context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9179, 1001, 200, 20230101);
            var connector = new BubiConnector(workItem);

            // The debtors, each with its bank connections that have a bank code and account (not "0").
            IDebKredIterator debKred = connector.DebKred();
            Assert.True(debKred.Init(GPTyp.Debitoren));
            // Two, because the K partner is not a debtor.
            Assert.Equal(2, debKred.Count);
            Assert.True(debKred.MoveFirst());
            Assert.Equal(100000001, debKred.Kontonummer);
            IBankenIterator banken = debKred.Banken();
            // Meier has two bank rows, but the row with bank code '0' is dropped, which leaves
            // 70050000.
            Assert.Equal(1, banken.Count);
            Assert.True(banken.MoveFirst());
            Assert.Equal(70050000, banken.BLZ);
            Assert.True(debKred.MoveNext());
            Assert.Equal("Huber", debKred.Name);
            // Huber has no bank row at all.
            Assert.False(debKred.Banken().MoveFirst());
            Assert.False(debKred.MoveNext());

            // The e-mail entries of the debtors' addressees, each with its partner's account.
            IDebKredIterator email = connector.EmailDebKred();
            // Only addressee 12's medium-0 entry qualifies; 13 belongs to the K partner, and 12's
            // medium-1 entry is left out.
            Assert.True(email.Init(GPTyp.Debitoren));
            Assert.True(email.MoveFirst());
            Assert.Equal("huber@example.org", email.Name);
            Assert.Equal(100000002, email.Kontonummer);
            Assert.False(email.MoveNext());

            // Only the open items that are not settled.
            IOposIterator opos = connector.Opos();
            // RE1's S and H items of 119 settle each other, which leaves only RE2 with 50.
            Assert.True(opos.Init());
            Assert.True(opos.MoveFirst());
            Assert.Equal("RE2", opos.Rechnungsnummer);
            Assert.Equal(50m, opos.BetragSoll);
            Assert.False(opos.MoveNext());
        }
    }
}
