// BU9 setup analysis of part 012 (BuchungsanalyseService) through the service as the host builds it, on rows of client
// 9172 put into the booking database: account 1610 is a foreign-currency account (main function 3/10) whose bookings in
// the base currency went against 2660; the reference table gives 2650..2669 the purpose 669010 (currency differences).
using System.IO;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    [Collection("Buchen")]
    public class BuchenAnalyseTests
    {
        private const string Rows =
            "DELETE FROM TORDEREL.u_irw_KrwTmpKtoFkt WHERE MdtId = 9172; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9172;"
            + " DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9172; DELETE FROM TORDEREL.u_irw_RefSysRefTab WHERE MdtId = 9172;"
            + " INSERT INTO TORDEREL.u_irw_KrwTmpKtoFkt (MdtId, WJ, KtoVon, KtoBis, AnspFkt, FE, HFNr, HFTyp, SkiKtoFkt) VALUES (9172, 20230101, 1610, 1619, 0, 0, 10, 3, 'S');"
            + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, Waehrung) VALUES (9172, 20230101, 80, 1, 1, 0, 2660, 1610, 3.50, 'S', 'EUR');"
            + " INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Gegenkontonummer, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Belegkategorie, KontoHauptfunktionstyp, KontoHauptfunktionsnummer) VALUES (9172, 20230101, 2660, 1610, 80, 1, 1, 0, 1, 1, 10, 0, 0)";

        [Theory]
        [InlineData(669010, true)]    // the contra account's purpose is currency differences
        [InlineData(0, false)]        // no purpose: the base-currency booking does not belong on a foreign-currency account
        public void Fremdwaehrungskonto_AllowsBaseCurrencyBookingsOnlyAgainstACurrencyDifferenceAccount(int refNr, bool expected)
        {
            BuchenJobTests.ExecuteIrw(Rows);
            if (refNr != 0)
            {
                BuchenJobTests.ExecuteIrw("INSERT INTO TORDEREL.u_irw_RefSysRefTab (MdtId, WJ, RefNr, KontoVon, KontoBis) VALUES (9172, 20230101, " + refNr + ", 2650, 2669)");
            }
            IBuchungsanalyseService service = BuchenJobTests.Root().Services.Get<IBuchungsanalyseService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9172, 1001, 200, 20230101) { Basiswaehrung = "EUR" };

            Assert.Equal(expected, service.IsFremdwaehrungskontoanlageMoeglich(context, new BaFremdwKontoParam { Kontonr = 1610, FremdWkz = "USD" }).Value);
        }
    }
}
