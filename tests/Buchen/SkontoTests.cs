// BU12 cash-discount check of part 012 (SkontopruefungService) through the service as the host builds it, on open items,
// payment terms and business partners of client 9171 put into the booking database: debtor 100000001 owes invoices RE1
// (1190.00) and RE2 (500.00) of 10 January under payment terms 10 (14 days 2 %); debtor 100000002 owes RE3 (1000.00)
// without terms in the item, its partner data allow 3 % within 10 days. GetZahlungsbedingungsinfo reads a posted line's
// open-item entry with the payment terms it names.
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
    [Collection("Buchen")]
    public class SkontoTests
    {
        private const string Rows =
            "DELETE FROM TORDEREL.u_irw_Zahlungsbedingung WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_Geschaeftspartner WHERE MdtId = 9171;"
            + " DELETE FROM TORDEREL.u_irw_OposBewegungExtVer WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_OposEingabe WHERE MdtId = 9171;"
            + " INSERT INTO TORDEREL.u_irw_Zahlungsbedingung (MdtId, WJ, ZahlBedNr, ZahlBedTyp, Bezeichnung, Skonto1Proz, Skonto1Tage, FaelligTage) VALUES (9171, 20230101, 10, 1, '14 Tage 2 %', 2, 14, 30);"
            + " INSERT INTO TORDEREL.u_irw_Geschaeftspartner (MdtId, WJ, Kontonummer, GeschaeftspartnerTyp, SkontoProzDeb, FaelligTageDeb) VALUES (9171, 20230101, 100000001, 'D', 0, 0), (9171, 20230101, 100000002, 'D', 3, 10);"
            + " INSERT INTO TORDEREL.u_irw_OposBewegungExtVer (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Belegkategorie, Kontonummer, Kontotyp, Gegenkontonummer, Gegenkontotyp, GegenkontoSteuersatz, SollHabenKennz, Teilumsatz, Umsatz, Waehrung, Belegdatum)"
            + " VALUES (9171, 20230101, 60, 1, 1, 0, 1, 1, 1, 10, 100000001, 40, 8400, 20, 19, 'S', 1190, 1190, 'EUR', '2023-01-10'), (9171, 20230101, 60, 2, 1, 0, 1, 1, 1, 10, 100000001, 40, 8400, 20, 19, 'S', 500, 500, 'EUR', '2023-01-10'),"
            + " (9171, 20230101, 60, 3, 1, 0, 1, 1, 1, 10, 100000002, 40, 8400, 20, 19, 'S', 1000, 1000, 'EUR', '2023-01-10');"
            + " INSERT INTO TORDEREL.u_irw_OposEingabe (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Erfassungsebene, OpNummer, ZahlBedNr)"
            + " VALUES (9171, 20230101, 60, 1, 1, 0, 1, 1, 1, 4, 'RE1', 10), (9171, 20230101, 60, 2, 1, 0, 1, 1, 1, 4, 'RE2', 10), (9171, 20230101, 60, 3, 1, 0, 1, 1, 1, 4, 'RE3', 0)";

        private static Context Client()
        {
            return new Context(new DatabaseInfo(Path.GetTempPath(), null), 9171, 1001, 200, 20230101) { Basiswaehrung = "EUR" };
        }

        private static ServiceResultValueErrorContainerBase<ISiSkontopruefungList> Pay(int debitor, string rechnung, decimal zahlung, decimal skonto, DateTime datum)
        {
            BuchenJobTests.ExecuteIrw(Rows);
            ISkontopruefungService service = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true);
            Context context = Client();
            // The bank (1200) receives the payment (debit), the debtor is the contra account.
            var zahlungsbeleg = new SkontopruefungParams
            {
                BusaUmsatz = zahlung, BusaSkonto = skonto, BusaShkz = 'S', BusaKonto = 1200, BusaGegkto = debitor,
                BusaWkz = "EUR", BusaBeleg1 = rechnung, BusaBelegdat = datum
            };
            return service.BerechneSkonto(context, zahlungsbeleg);
        }

        [Theory]
        [InlineData("RE1", 1166.20, 23.80, "2023-01-20", 3)]   // 2 % after 10 days: within the terms
        [InlineData("RE2", 490.00, 0, "2023-02-01", 2)]        // the rest (10.00, 2 %) taken after 22 days: too late
        public void BerechneSkonto_JudgesTheDiscountOfAPaymentByThePaymentTermsOfTheInvoice(string rechnung, decimal zahlung, decimal skonto, string datum, int erlaubt)
        {
            var result = Pay(100000001, rechnung, zahlung, skonto, DateTime.Parse(datum));

            Assert.Empty(result.ErrorContainer);
            SiSkontopruefung pruefung = Assert.Single(result.Value.Cast<SiSkontopruefung>());
            Assert.Equal(2.00m, (decimal)pruefung.Skontoprozent);
            Assert.Equal((short)10, (short)pruefung.ZBNummer);
            Assert.Equal(erlaubt, (int)pruefung.KzSkontoErlaubt);
        }

        [Fact]
        public void BerechneSkonto_TakesTheTermsOfTheBusinessPartner_WhenTheInvoiceHasNone()
        {
            SiSkontopruefung pruefung = Pay(100000002, "RE3", 970, 30, new DateTime(2023, 1, 18)).Value.Cast<SiSkontopruefung>().Single();

            Assert.Equal("Herkunft aus Debkred", (string)pruefung.HerkunftGueltigeZB);
            Assert.Equal(3m, (decimal)pruefung.GueltigSkontoProz);
            Assert.Equal(3, (int)pruefung.KzSkontoErlaubt);
        }

        [Fact]
        public void GetZahlungsbedingungsinfo_GivesTheOpenItemEntryOfAPostedLine_WithThePaymentTermsItNames()
        {
            BuchenJobTests.ExecuteIrw(Rows, "DELETE FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9171; DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9171;"
                + " INSERT INTO TORDEREL.u_irw_OposBewegung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Kontonummer, Kontotyp) VALUES (9171, 20230101, 60, 1, 1, 0, 1, 1, 1, 100000001, 40);"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum) VALUES (9171, 20230101, 60, 1, '2023-01-10')");
            ISkontopruefungService service = BuchenJobTests.Root().Services.Get<ISkontopruefungService>(true);

            DataObjectSet set = service.GetZahlungsbedingungsinfo(Client(), new ZahlbedInfoParams { Stapelidentifikator = 60, Belegidentifikator = 1, Splittsatzzaehler = 1 }).Value;

            Assert.Equal("RE1", set.DataObjectLists["OposEingabe"].DataContainer.Rows[0]["OpNummer"]);
            System.Data.DataRow terms = set.DataObjectLists["SiSkontopruefung"].DataContainer.Rows[0];
            Assert.Equal(10, Convert.ToInt32(terms["ZBNummer"]));
            Assert.Equal(14, Convert.ToInt32(terms["ZBSkonto1Tag"]));
        }

        [Fact]
        public void BerechneSkonto_RefusesAPaymentAboveTheInvoicesBalance()
        {
            var result = Pay(100000001, "RE2", 600, 0, new DateTime(2023, 1, 15));

            Assert.Equal("04464", Assert.Single(result.ErrorContainer.Cast<IValidationResult>()).MessageId);
        }
    }
}
