// BU12 cash-discount check of part 012 (SkontopruefungService) through the service as the host builds it, on open items,
// payment terms and business partners of client 9171 put into the booking database: debtor 100000001 owes invoices RE1
// (1190.00) and RE2 (500.00) of 10 January under payment terms 10 (14 days 2 %); debtor 100000002 owes RE3 (1000.00)
// without terms in the item, its partner data allow 3 % within 10 days; debtor 100000003, RE4 without terms, has no
// partner. GetZahlungsbedingungsinfo reads a posted line's open-item entry with the payment terms it names.
// GetSkontosammelkonto: the collective account of the FSDE (u_krw_2044) valid on the voucher date.
using System;
using System.IO;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    /// <summary>
    /// All tests in the "Buchen" collection share one booking database. xUnit runs the tests of a
    /// collection one after another, so one test's DELETE and INSERT statements cannot interleave
    /// with another's.
    /// </summary>
    [Collection("Buchen")]
    public class SkontoTests
    {
        /// <summary>
        /// Each DELETE clears the client's rows before the INSERTs run, so the script can run
        /// before every test and leaves the same state each time. All four movements lie in batch
        /// 60, voucher ids 1 to 4, dated 10 January 2023. Each OposEingabe row has the same key as
        /// its movement and adds an invoice number and a payment-terms number. The value 0 there
        /// (RE3, RE4) leaves the item without terms.
        /// </summary>
        private const string Rows =
            "DELETE FROM TORDEREL.u_irw_Zahlungsbedingung WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_Geschaeftspartner WHERE MdtId = 9171;"
            + " DELETE FROM TORDEREL.u_irw_OposBewegungExtVer WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_OposEingabe WHERE MdtId = 9171;"
            + " INSERT INTO TORDEREL.u_irw_Zahlungsbedingung (MdtId, WJ, ZahlBedNr, ZahlBedTyp, Bezeichnung, Skonto1Proz, Skonto1Tage, FaelligTage) VALUES (9171, 20230101, 10, 1, '14 Tage 2 %', 2, 14, 30);"
            + " INSERT INTO TORDEREL.u_irw_Geschaeftspartner (MdtId, WJ, Kontonummer, GeschaeftspartnerTyp, SkontoProzDeb, FaelligTageDeb) VALUES (9171, 20230101, 100000001, 'D', 0, 0), (9171, 20230101, 100000002, 'D', 3, 10);"
            + " INSERT INTO TORDEREL.u_irw_OposBewegungExtVer (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Belegkategorie, Kontonummer, Kontotyp, Gegenkontonummer, Gegenkontotyp, GegenkontoSteuersatz, SollHabenKennz, Teilumsatz, Umsatz, Waehrung, Belegdatum)"
            + " VALUES (9171, 20230101, 60, 1, 1, 0, 1, 1, 1, 10, 100000001, 40, 8400, 20, 19, 'S', 1190, 1190, 'EUR', '2023-01-10'), (9171, 20230101, 60, 2, 1, 0, 1, 1, 1, 10, 100000001, 40, 8400, 20, 19, 'S', 500, 500, 'EUR', '2023-01-10'),"
            + " (9171, 20230101, 60, 3, 1, 0, 1, 1, 1, 10, 100000002, 40, 8400, 20, 19, 'S', 1000, 1000, 'EUR', '2023-01-10'),"
            + " (9171, 20230101, 60, 4, 1, 0, 1, 1, 1, 10, 100000003, 40, 8400, 20, 19, 'S', 1000, 1000, 'EUR', '2023-01-10');"
            + " INSERT INTO TORDEREL.u_irw_OposEingabe (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Erfassungsebene, OpNummer, ZahlBedNr)"
            + " VALUES (9171, 20230101, 60, 1, 1, 0, 1, 1, 1, 4, 'RE1', 10), (9171, 20230101, 60, 2, 1, 0, 1, 1, 1, 4, 'RE2', 10), (9171, 20230101, 60, 3, 1, 0, 1, 1, 1, 4, 'RE3', 0), (9171, 20230101, 60, 4, 1, 0, 1, 1, 1, 4, 'RE4', 0)";

        /// <summary>
        /// Client 9171 matches the MdtId of every row inserted above, and the base currency EUR
        /// matches the currency of the rows.
        /// </summary>
        private static Context Client()
        {
            return new Context(new DatabaseInfo(Path.GetTempPath(), null), 9171, 4711, 1, 20230101) { Basiswaehrung = "EUR" };
        }

        private static ServiceResultValueErrorContainerBase<ISiSkontopruefungList> Pay(int debitor, string rechnung, decimal zahlung, decimal skonto, DateTime datum, Context context = null)
        {
            // Loading the rows again on every call undoes deletions and updates that other tests
            // of the collection left behind.
            BuchenJobTests.ExecuteIrw(Rows);
            ISkontopruefungService service = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true);
            // The bank (1200) receives the payment (debit), the debtor is the contra account.
            var zahlungsbeleg = new SkontopruefungParams
            {
                BusaUmsatz = zahlung, BusaSkonto = skonto, BusaShkz = 'S', BusaKonto = 1200, BusaGegkto = debitor,
                BusaWkz = "EUR", BusaBeleg1 = rechnung, BusaBelegdat = datum
            };
            // Without a context the default client 9171 is used. The test for a client without
            // open-item settings passes its own context.
            return service.BerechneSkonto(context ?? Client(), zahlungsbeleg);
        }

        [Theory]
        [InlineData("RE1", 1166.20, 23.80, "2023-01-20", 3)]   // 2 % after 10 days: within the terms
        [InlineData("RE2", 490.00, 0, "2023-02-01", 2)]        // the rest (10.00, 2 %) taken after 22 days: too late
        public void BerechneSkonto_JudgesTheDiscountOfAPaymentByThePaymentTermsOfTheInvoice(string rechnung, decimal zahlung, decimal skonto, string datum, int erlaubt)
        {
            // RE1: 2 % of 1190.00 is 23.80, and 1190.00 − 23.80 = 1166.20, paid 10 days after the
            // invoice date, which is inside the 14 days of terms 10. RE2: 500.00 − 490.00 leaves
            // 10.00, which is 2 % of 500.00, but the payment comes 22 days after the invoice.
            var result = Pay(100000001, rechnung, zahlung, skonto, DateTime.Parse(datum));

            Assert.Empty(result.ErrorContainer);
            SiSkontopruefung pruefung = Assert.Single(result.Value.Cast<SiSkontopruefung>());
            // Both invoices name terms 10, so the percent and the terms number are the same in
            // both cases; only the flag differs.
            Assert.Equal(2.00m, (decimal)pruefung.Skontoprozent);
            Assert.Equal((short)10, (short)pruefung.ZBNummer);
            // Across these tests, 3 goes with a discount inside the terms and 2 with a refused
            // one.
            Assert.Equal(erlaubt, (int)pruefung.KzSkontoErlaubt);
        }

        [Theory]
        [InlineData("050223")]
        [InlineData("50223")]   // a day without its leading zero: 5 February 2023 as well
        public void BerechneSkonto_AllowsNoDiscount_WhenTheInvoiceNamesANetDueDateInItsSecondVoucherNumber(string faelligkeit)
        {
            // client 8412's copy of the rows; RE1 (within its terms when paid on 20 January) names a net due date
            BuchenJobTests.ExecuteIrw(Rows.Replace("9171", "8412"), "UPDATE TORDEREL.u_irw_OposBewegungExtVer SET Belegnummer2 = '" + faelligkeit + "' WHERE MdtId = 8412 AND Belegidentifikator = 1");
            // Replacing "9171" touches only the MdtId values, because no other number in the rows
            // contains that digit run. Client 8412 therefore gets its own copy of the rows, and
            // the 9171 rows stay untouched.
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 8412, 4711, 1, 20230101) { Basiswaehrung = "EUR" };
            // This is the same payment that the first theory judges as within terms for RE1:
            // 1166.20 plus 23.80 discount on 20 January.
            var zahlungsbeleg = new SkontopruefungParams
            {
                BusaUmsatz = 1166.20m, BusaSkonto = 23.80m, BusaShkz = 'S', BusaKonto = 1200, BusaGegkto = 100000001,
                BusaWkz = "EUR", BusaBeleg1 = "RE1", BusaBelegdat = new DateTime(2023, 1, 20)
            };

            var result = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true).BerechneSkonto(context, zahlungsbeleg);

            // The named due date in Belegnummer2 is the only difference from that case, so the
            // flag moving from 3 to 2 comes from it.
            Assert.Equal(2, (int)result.Value.Cast<SiSkontopruefung>().Single().KzSkontoErlaubt);
        }

        [Theory]
        [InlineData(100000002, "RE3", "Herkunft aus Debkred")]
        [InlineData(100000003, "RE4", "Herkunft aus Madmpd")]   // no partner in the master data: the client's open-item terms
        public void BerechneSkonto_TakesTheTermsOfTheBusinessPartner_OrOfTheClient_WhenTheInvoiceHasNone(int debitor, string rechnung, string herkunft)
        {
            // 970 paid plus 30 discount closes the 1000.00 invoice, and 30 is 3 % of it. 18
            // January is 8 days after the invoice date, within partner 100000002's 10 days.
            SiSkontopruefung pruefung = Pay(debitor, rechnung, 970, 30, new DateTime(2023, 1, 18)).Value.Cast<SiSkontopruefung>().Single();

            Assert.Equal(herkunft, (string)pruefung.HerkunftGueltigeZB);
            // Only debtor 100000002 has partner terms, so the percent and the flag are checked for
            // it alone.
            if (debitor == 100000002)
            {
                Assert.Equal(3m, (decimal)pruefung.GueltigSkontoProz);
                Assert.Equal(3, (int)pruefung.KzSkontoErlaubt);
            }
        }

        [Fact]
        public void BerechneSkonto_ForAClientWithoutOpenItemSettings_AllowsNoDiscountUnderTheClientsTerms()
        {
            // 1001/200: no SddClient.xml on its data path holds it, so it has no open-item settings: no discount allowed
            var client = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9171, 1001, 200, 20230101) { Basiswaehrung = "EUR" };

            // Debtor 100000003 has no partner row, so the client's terms apply. The context
            // numbers differ from Client() while MdtId stays 9171, so the same open items, terms
            // and partners are read.
            SiSkontopruefung pruefung = Pay(100000003, "RE4", 970, 30, new DateTime(2023, 1, 18), client).Value.Cast<SiSkontopruefung>().Single();

            Assert.Equal("Herkunft aus Madmpd", (string)pruefung.HerkunftGueltigeZB);
            Assert.Equal(0m, (decimal)pruefung.GueltigSkontoProz);
            Assert.Equal(2, (int)pruefung.KzSkontoErlaubt);
        }

        [Theory]
        [InlineData(100000001, ' ', "2023-01-20", 8736)]   // the debtor's function 3/11: type 121, FSDE 1001 of 2021 on: 19
        [InlineData(100000001, ' ', "2020-09-15", 8735)]   // FSDE 1001 of the second half of 2020: 16
        [InlineData(0, 'H', "2023-01-20", 3736)]           // no personal account: the credit flag gives type 120
        [InlineData(0, 'X', "2023-01-20", 0)]              // an unknown flag: traced, no account
        public void GetSkontosammelkonto_IsTheCollectiveAccountOfTheFsdeValidOnTheVoucherDate(int konto, char shkz, string datum, int expected)
        {
            // The u_krw_2044 rows give FSDE 1000 to 1099 the IFsdeZUnabh value 19 up to 30 June
            // 2020, 16 from July to December 2020, and 19 again from 2021 on. TMP_SAMMELZ maps
            // type 121 with 19 to 8736, type 121 with 16 to 8735, and type 120 with 19 to 3736.
            // KrwTmpKtoFkt covers accounts 100000000 to 699999999, which includes debtor
            // 100000001.
            BuchenJobTests.ExecuteIrw("DELETE FROM TORDEREL.u_krw_2044 WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_TMP_SAMMELZ WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_KrwTmpKtoFkt WHERE MdtId = 9171;"
                + " INSERT INTO TORDEREL.u_krw_2044 (MdtId, WJ, IFsdeVon, IFsdeBis, IGueltigVon, IGueltigBis, IBfFsde, ISteuersatz, IFsdeZUnabh) VALUES (9171, 20230101, 1000, 1099, 20070101, 20200630, 4, 1900, 19), (9171, 20230101, 1000, 1099, 20200701, 20201231, 4, 1600, 16), (9171, 20230101, 1000, 1099, 20210101, 99991231, 4, 1900, 19);"
                + " INSERT INTO TORDEREL.u_irw_TMP_SAMMELZ (MdtId, WJ, FSDT, FSDEvon, FSDEbis, SKtoNr) VALUES (9171, 20230101, 121, 19, 19, 8736), (9171, 20230101, 121, 16, 16, 8735), (9171, 20230101, 120, 19, 19, 3736);"
                + " INSERT INTO TORDEREL.u_irw_KrwTmpKtoFkt (MdtId, WJ, KtoVon, KtoBis, AnspFkt, FE, HFNr, HFTyp, SkiKtoFkt) VALUES (9171, 20230101, 100000000, 699999999, 0, 1, 11, 3, 'K')");
            ISkontopruefungService service = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true);

            // Trace: 2023-01-20 lies in the period starting 20210101, which gives 19 and, with
            // type 121, account 8736. 2020-09-15 lies in 20200701 to 20201231, which gives 16 and
            // account 8735.
            var param = new SkontosammelkontoParams { LetztesPersonenkonto = konto, SHKzSkontosammelkonto = shkz, Belegdatum = DateTime.Parse(datum) };

            Assert.Equal(expected, service.GetSkontosammelkonto(Client(), param).Value);
        }

        [Fact]
        public void GetZahlungsbedingungsinfo_GivesTheOpenItemEntryOfAPostedLine_WithThePaymentTermsItNames()
        {
            // The movement and voucher rows give RE1's entry (batch 60, voucher 1, split 1) the
            // posted line that the service reads. That key matches the parameters passed below.
            BuchenJobTests.ExecuteIrw(Rows, "DELETE FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9171;"
                + " INSERT INTO TORDEREL.u_irw_OposBewegung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Kontonummer, Kontotyp) VALUES (9171, 20230101, 60, 1, 1, 0, 1, 1, 1, 100000001, 40);"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum) VALUES (9171, 20230101, 60, 1, '2023-01-10')");
            ISkontopruefungService service = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true);

            DataObjectSet set = service.GetZahlungsbedingungsinfo(Client(), new ZahlbedInfoParams { Stapelidentifikator = 60, Belegidentifikator = 1, Splittsatzzaehler = 1 }).Value;

            Assert.Equal("RE1", set.DataObjectLists["OposEingabe"].DataContainer.Rows[0]["OpNummer"]);
            System.Data.DataRow terms = set.DataObjectLists["SiSkontopruefung"].DataContainer.Rows[0];
            // These values come from terms row 10, whose Skonto1Tage of 14 appears here as
            // ZBSkonto1Tag.
            Assert.Equal(10, Convert.ToInt32(terms["ZBNummer"]));
            Assert.Equal(14, Convert.ToInt32(terms["ZBSkonto1Tag"]));
        }

        [Fact]
        public void AFailedReadOfThePaymentTerms_ReachesTheCaller_InsteadOfNothingFoundOrAPassedCheck()
        {
            // RE1's entry is kept at the personal account, but its movement is missing
            BuchenJobTests.ExecuteIrw(Rows, "DELETE FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9171");
            ISkontopruefungService service = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true);

            // The failed read reaches the caller as a BuchenException, not as an empty set.
            Assert.Throws<BuchenException>(() => service.GetZahlungsbedingungsinfo(Client(), new ZahlbedInfoParams { Stapelidentifikator = 60, Belegidentifikator = 1, Splittsatzzaehler = 1 }));
            // BerechneSkonto is called with null parameters here. The test expects no exception,
            // but exactly one validation result, with id 88889, in the error container.
            Assert.Equal("88889", Assert.Single(service.BerechneSkonto(Client(), null).ErrorContainer.Cast<IValidationResult>()).MessageId);
        }

        [Fact]
        public void BerechneSkonto_RefusesAPaymentAboveTheInvoicesBalance()
        {
            // RE2 is 500.00, so a payment of 600 with no discount exceeds its balance by 100.00.
            var result = Pay(100000001, "RE2", 600, 0, new DateTime(2023, 1, 15));

            Assert.Equal("04464", Assert.Single(result.ErrorContainer.Cast<IValidationResult>()).MessageId);
        }
    }
}
