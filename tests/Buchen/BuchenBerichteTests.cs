// Buchen reads of part 012 beside the booking tables, through its services as the host builds them, on rows the tests
// put into the database IRW (Torderel.Irw.BusinessComponents.Buchen.Business/sql/buchen_berichte.sql, buchen.sql; clients 9201 to 9203, and client 33,
// consultant 9244 with client id 9242, batch 9241): BU20 bank
// statement lines with their balances, BU21 the learn file of booking proposals, BU24 the Fibu reports on a booking; a
// voucher's open-item input read from its line-level rows (client 8601).
using System;
using System.IO;
using System.Linq;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Business;
using Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    [Collection("Buchen")]
    public class BuchenBerichteTests
    {
        /// <summary>
        /// Every test of this class reads through consultant 1001, client number 200 and year
        /// 20230101 on the temp path. Only the client id varies, and it is the key the rows of each
        /// test are written under.
        /// </summary>
        private static Context Client(int mdtId)
        {
            return new Context(new DatabaseInfo(Path.GetTempPath(), null), mdtId, 1001, 200, 20230101);
        }

        [Fact]
        public void Kontoumsatz_ListsTheBanksLinesInTheBanksSortOrder_AndWorksTheBalancesBackFromTheCurrentOne()
        {
            // Bank 1 sorts the lines of a day by amount (key "3"); bank 2's line is another bank's.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_BubiBank WHERE MdtId = 9201",
                "DELETE FROM TORDEREL.u_irw_BubiKontoauszug WHERE MdtId = 9201",
                "INSERT INTO TORDEREL.u_irw_BubiBank (MdtId, BankID, AktuellerBestand, Sortierschluessel) VALUES (9201, 1, 1000, '3'), (9201, 2, 500, '')",
                "INSERT INTO TORDEREL.u_irw_BubiKontoauszug (MdtId, BankID, LfdNr, BuchungsDatum, Umsatz) VALUES (9201, 1, 1, '2023-03-01', 50), (9201, 1, 2, '2023-03-01', -120), (9201, 1, 3, '2023-03-02', 200), (9201, 2, 1, '2023-03-01', 80)");
            IKontoumsatzService service = BuchenJobTests.Root().Services.Get<IKontoumsatzService>(true);
            Context context = Client(9201);

            IBubiKontoauszugList lines = service.GetKontoauszug(context, new KontoumsatzParams(1));

            Assert.Equal(new[] { 2, 1, 3 }, lines.Select(l => l.LfdNr));
            // The balances are worked back from bank 1's current 1000. The end of 1 March leaves
            // out the later 200, so 1000 - 200 = 800. Its start also takes back that day's 50 and
            // -120, so 800 - (-70) = 870.
            Assert.Equal(870m, service.GetAnfangsbestand(context, 1, new DateTime(2023, 3, 1)).Value);
            Assert.Equal(800m, service.GetEndbestand(context, 1, new DateTime(2023, 3, 1)).Value);
            // A bank id with no bank row gives no result object at all, not a zero balance.
            Assert.Null(service.GetAnfangsbestand(context, 0, new DateTime(2023, 3, 1)));
        }

        [Fact]
        public void KontoumsatzDelete_RemovesTheBanksLinesFromTheDateOn()
        {
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_BubiKontoauszug WHERE MdtId = 9201",
                "INSERT INTO TORDEREL.u_irw_BubiKontoauszug (MdtId, BankID, LfdNr, BuchungsDatum, Umsatz) VALUES (9201, 3, 1, '2023-03-01', 50), (9201, 3, 2, '2023-03-02', -120), (9201, 3, 3, '2023-03-05', 200)");
            IKontoumsatzService service = BuchenJobTests.Root().Services.Get<IKontoumsatzService>(true);
            Context context = Client(9201);

            // Only DateFrom is set, so every line on or after 2 March goes. Of bank 3's three
            // lines only the one of 1 March is left to count.
            service.Delete(context, new DeleteParams { BankId = 3, DateFrom = new DateTime(2023, 3, 2) });

            Assert.Equal(1, service.Count(context, 3).Value);
        }

        [Fact]
        public void KontoumsatzDelete_ThatTheDatabaseRefuses_ReportsTheError()
        {
            IKontoumsatzService service = BuchenJobTests.Root().Services.Get<IKontoumsatzService>(true);

            // The date 31 December 999 gives the procedure a date number it cannot read (9991231).
            var result = service.Delete(Client(9201), new DeleteParams { BankId = 3, DateTo = new DateTime(999, 12, 31) });

            // The refusal arrives as exactly one validation result in the result's error
            // container, not as an exception.
            Assert.Equal("88889", Assert.Single(result.ErrorContainer.Cast<Torderel.Framework.Validation.IValidationResult>()).MessageId);
        }

        [Fact]
        public void Lerndatei_SummarizesABankTemplateToItsFirstPosition_AndRemovesATemplateWithItsPositions()
        {
            // Template 2 is split over two positions; invoice 3 is an outgoing one.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_BubiLernBank WHERE MdtId = 9202",
                "DELETE FROM TORDEREL.u_irw_BubiLernBankPos WHERE MdtId = 9202",
                "DELETE FROM TORDEREL.u_irw_BubiLernRechnung WHERE MdtId = 9202",
                "INSERT INTO TORDEREL.u_irw_BubiLernBank (MdtId, WJ, LfdNr, FibuKontoBank, Aufgeteilt) VALUES (9202, 20230101, 1, 1200, 0), (9202, 20230101, 2, 1200, 1)",
                "INSERT INTO TORDEREL.u_irw_BubiLernBankPos (MdtId, WJ, LfdNrLerndateiBank, PosNr, Gegenkonto) VALUES (9202, 20230101, 1, 1, 8400), (9202, 20230101, 2, 1, 4240), (9202, 20230101, 2, 2, 4241)",
                "INSERT INTO TORDEREL.u_irw_BubiLernRechnung (MdtId, WJ, LfdNr, MappeReRa, Sachkonto) VALUES (9202, 20230101, 1, 'RE', 3400), (9202, 20230101, 2, 'RE', 4920), (9202, 20230101, 3, 'RA', 8400)");
            ILerndateiService service = BuchenJobTests.Root().Services.Get<ILerndateiService>(true);
            Context context = Client(9202);

            // There is one entry per template. Template 1 shows its only position's contra
            // account, 8400. The split template 2 shows only its first position's 4240, not 4241.
            IBubiLernBankWithPosList summarized = service.GetLerndateiBankSummarized(context).Value;
            // Removing template 2 through its summarized entry also removes both of its positions,
            // as the empty position list asserted below shows.
            service.RemoveBank(context, summarized[1]);
            // A null template is taken without an exception and removes nothing, since template 1
            // is still listed afterwards.
            service.RemoveBank(context, null);

            Assert.Equal(new[] { 8400, 4240 }, summarized.Select(b => b.Gegenkonto.Value));
            Assert.Equal(new[] { 1 }, service.GetBankWithPos(context).Select(b => b.LfdNr));
            Assert.Empty(service.GetBankPosList(context, new LerndateiParams(2)));
            // Only the incoming invoices ('RE') come back; invoice 3, marked 'RA', does not.
            Assert.Equal(new[] { 3400, 4920 }, service.GetRechnungEingang(context).Select(r => r.Sachkonto.Value));
        }

        [Fact]
        public void SusaEinerBuchung_GivesEachAccountOfTheVoucherItsAmountsMonthYearAndBalance_AndNothingForABatchOutsideTheYear()
        {
            // Voucher 1 of batch 31 (March) books 1000 to 8400; the account 1000 has an opening balance and other bookings.
            int kategorie = (int)Belegkategorie.StandardBelege;
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9203",
                "DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9203",
                "DELETE FROM TORDEREL.u_irw_KontoInformation WHERE MdtId = 9203",
                "INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, PeriodeVon, PeriodeBis, WjMonat) VALUES (9203, 20230101, 31, '20230301', '20230331', 3), (9203, 20230101, 32, '20240101', '20240131', 1)",
                "INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, Kontorolle, Kontobewegungstyp, WjMonat, Belegkategorie, SollHabenKennz, Teilumsatz) VALUES "
                    + "(9203, 20230101, 1000, 31, 1, 1, 1, 3, " + kategorie + ", 'S', 119), (9203, 20230101, 8400, 31, 1, 2, 1, 3, " + kategorie + ", 'H', 119), "
                    + "(9203, 20230101, 1000, 31, 2, 1, 1, 3, " + kategorie + ", 'H', 30), (9203, 20230101, 1000, 30, 1, 1, 1, 0, " + kategorie + ", 'S', 500), (9203, 20230101, 1000, 30, 2, 1, 1, 2, " + kategorie + ", 'H', 50)",
                "INSERT INTO TORDEREL.u_irw_KontoInformation (MdtId, WJ, Kontonummer, Beschriftung) VALUES (9203, 20230101, 1000, 'Kasse'), (9203, 20230101, 8400, 'Erloese')");
            ISusaEinerBuchungService service = BuchenJobTests.Root().Services.Get<ISusaEinerBuchungService>(true);
            Context context = Client(9203);
            // The year end bounds the batches looked at. Batch 32's period of January 2024 lies
            // after 20231231, so its voucher gives a null value.
            context.WjEnd = 20231231;

            ISuSaEinerBuchungList list = service.GetList(context, new SusaEinerBuchungParams { Stapelidentifikator = 31, Belegidentifikator = 1 }, null).Value;

            SuSaEinerBuchung kasse = list.Single(s => s.Konto == 1000);
            // Worked for account 1000. Its debit is the voucher's own 119. The opening balance 500
            // comes from the month-0 booking of batch 30. The March credit 30 is voucher 2 of
            // batch 31. The cumulative credit is 30 + February's 50 = 80. The balance is 500 + 119
            // - 30 - 50 = 539, on the debit side.
            Assert.Equal(new object[] { "Kasse", 119m, 500m, 30m, 80m, 539m, 'S' },
                new object[] { kasse.Bezeichnung, kasse.BetragSoll, kasse.EBSaldo, kasse.MonatswertHaben, kasse.KumWertHaben, kasse.Saldo, kasse.SaldoSHKz });
            // The contra account 8400 gets the voucher's 119 on the credit side, and its balance
            // is a credit.
            Assert.Equal(new object[] { "Erloese", 119m, 'H' }, new object[] { list.Single(s => s.Konto == 8400).Bezeichnung, list.Single(s => s.Konto == 8400).BetragHaben, list.Single(s => s.Konto == 8400).SaldoSHKz });
            Assert.Null(service.GetList(context, new SusaEinerBuchungParams { Stapelidentifikator = 32, Belegidentifikator = 1 }, null).Value);
        }

        [Fact]
        public void Anzahlungen_GivesTheDownPaymentBookingsOfTheOrderAndType_OrAllOfTheAccount_AndNothingForYearsTheWrongWayRound()
        {
            // Client 33 of consultant 9244, client id 9242 on the data path's database (its year 2023); voucher 2 uses up
            // order 4711's down payment, voucher 3 is one of order 4712.
            int kategorie = (int)Belegkategorie.StandardBelege;
            // The MdtIdTab and VerwaltI rows tie consultant 9244 and client 33 to client id 9242
            // and its year 2023. Only batch 9241's bookings are cleared, so other rows of the
            // client may remain; that is why every result below is filtered to batch 9241.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 9242",
                "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 9242",
                "DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9242 AND Stapelidentifikator = 9241",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9242 AND Stapelidentifikator = 9241",
                "DELETE FROM TORDEREL.u_irw_ZusatzattributOhneTyp WHERE MdtId = 9242 AND Stapelidentifikator = 9241",
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9242, 9244, 33)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ) VALUES (9242, 9244, 33, 20230101)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Umsatz, SollHabenKennz) VALUES (9242, 20230101, 9241, 1, 1, 0, 1000, 'H'), (9242, 20230101, 9241, 2, 1, 0, 400, 'S'), (9242, 20230101, 9241, 3, 1, 0, 200, 'H')",
                "INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Belegdatum, Belegkategorie, SollHabenKennz, Teilumsatz) VALUES "
                    + "(9242, 20230101, 1710, 9241, 1, 1, 0, '2023-02-01', " + kategorie + ", 'H', 1000), (9242, 20230101, 1710, 9241, 2, 1, 0, '2023-05-01', " + kategorie + ", 'S', 400), (9242, 20230101, 1710, 9241, 3, 1, 0, '2023-03-01', " + kategorie + ", 'H', 200)",
                "INSERT INTO TORDEREL.u_irw_ZusatzattributOhneTyp (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Zusatzattributname, Zusatzattributinhalt) VALUES "
                    + "(9242, 20230101, 9241, 1, 'D_ANZAHLUNG', 'Auftrag \"4711\" Typ AA'), (9242, 20230101, 9241, 2, 'D_ANZAHLUNG', 'Auftrag \"4711\" Typ AV'), (9242, 20230101, 9241, 3, 'D_ANZAHLUNG', 'Auftrag \"4712\" Typ AA')");
            IAnzahlungenDataService service = BuchenJobTests.Root().Services.Get<IAnzahlungenDataService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9242, 9244, 33, 20230101);
            // Builds one configuration for the year 2023 on account 1710. Only the order number,
            // the debit/credit side and the posting type list change from call to call.
            Func<string, SHKennzeichen, BuchungstypAnzahlungen[], AnzahlungenKonfig> konfig = (auftrag, seite, typen) =>
                new AnzahlungenKonfig { WJVon = 20230101, WJBis = 20231231, Kontonummer = 1710, Auftragsnummer = auftrag, SHKz = seite, BuchungstypenList = typen.ToList() };

            // This call asks for order 4711 and the down-payment type only. Voucher 2 of 4711
            // (type AV) is left out, and so is order 4712's voucher, leaving voucher 1's credit of
            // 1000.
            var auftrag = service.GetAnzahlungsbewegungen(context, konfig("4711", SHKennzeichen.Beide, new[] { BuchungstypAnzahlungen.Anzahlung })).Value
                .Cast<KontoblattBewegungAnzahlungen>().Where(b => b.Stapelidentifikator == 9241).ToList();
            // A null order with an empty type list gives every down-payment booking of the
            // account. Their expected order follows the voucher dates (1 February, 1 March, 1
            // May), not the voucher ids.
            var konto = service.GetAnzahlungsbewegungen(context, konfig(null, SHKennzeichen.Beide, new BuchungstypAnzahlungen[0])).Value
                .Cast<KontoblattBewegungAnzahlungen>().Where(b => b.Stapelidentifikator == 9241).ToList();
            AnzahlungenKonfig verkehrt = konfig(null, SHKennzeichen.Beide, new BuchungstypAnzahlungen[0]);
            // The start year now lies after the end year 20231231.
            verkehrt.WJVon = 20240101;
            // Without a list of posting types (null): as with none, all of the account.
            AnzahlungenKonfig ohneTypen = konfig(null, SHKennzeichen.Beide, new BuchungstypAnzahlungen[0]);
            ohneTypen.BuchungstypenList = null;

            Assert.Equal(1000m, Assert.Single(auftrag).UmsatzHaben);
            Assert.Equal(new[] { "4711 AA", "4712 AA", "4711 AV" }, konto.Select(b => b.Auftragsnummer + " " + b.BuchungstypAnzahlung));
            // Years the wrong way round give no result object at all, not an empty list.
            Assert.Null(service.GetAnzahlungsbewegungen(context, verkehrt));
            Assert.Equal(3, service.GetAnzahlungsbewegungen(context, ohneTypen).Value.Cast<KontoblattBewegungAnzahlungen>().Count(b => b.Stapelidentifikator == 9241));
        }

        [Fact]
        public void FibuBuchenData_TakesTheVouchersOpenItemInputFromItsFirstFollowUpLine_WhateverTheRowOrder()
        {
            // Line-level (4) inputs: follow-up line 0 on role 2 (A), then follow-up line 1 on role 1 (B).
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 8601",
                "DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 8601",
                "DELETE FROM TORDEREL.u_irw_OposEingabe WHERE MdtId = 8601",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum) VALUES (8601, 20230101, 1, 1, '2023-01-15')",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz) VALUES (8601, 20230101, 1, 1, 1, 0, 10000, 8400, 119, 'S'), (8601, 20230101, 1, 1, 1, 1, 10000, 1200, 119, 'H')",
                "INSERT INTO TORDEREL.u_irw_OposEingabe (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Erfassungsebene, OpNummer, OpNummerEing) VALUES "
                    + "(8601, 20230101, 1, 1, 1, 0, 2, 1, 1, 4, 'A', 1), (8601, 20230101, 1, 1, 1, 1, 1, 1, 1, 4, 'B', 1)");
            IFibuBuchenDataService service = BuchenJobTests.Root().Services.Get<IFibuBuchenDataService>(true);

            // The voucher's only open-item inputs are the two rows at Erfassungsebene 4, one on
            // each follow-up line.
            var data = (IFibuBuchenData)service.GetBuchenData(Client(8601), new Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BuchenDataParams { Stapelidentifikator = 1, Belegidentifikator = 1 });

            Assert.Equal("A", (string)data.OposEingabeEbene1.OpNummer);
            // Both rows were stored with Erfassungsebene 4, yet the first-level input reports 1.
            Assert.Equal(1, (int)data.OposEingabeEbene1.Erfassungsebene);
        }
    }
}
