// BU4 open-item post-processing of part 012 (BuchungsnachverarbeiterService.OposNachverarbeiten) through the service as
// the host builds it, on rows of client 9173: the personal-account groups are the account functions' personal ranges
// (u_irw_KrwTmpKtoFkt, SkiKtoFkt 'K', group in FE): 1 debtors 10000-69999, 2 creditors 70000-99999; debtor 10000 (an
// open-item account of group 1: main function 3/11) has a posted, checked voucher in batch 90 without an open item. The
// budget reconciliation (MittelbewirtschaftungAbgleichen) of client 8301 reports a refused run in its error container.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    [Collection("Buchen")]
    public class BuchenOposNachverarbeitungTests
    {
        private const string Rows =
            "DELETE FROM TORDEREL.u_irw_KrwTmpKtoFkt WHERE MdtId = 9173; DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9173;"
            + " DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9173; DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = 9173;"
            + " DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9173; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9173;"
            + " DELETE FROM TORDEREL.u_irw_KontobewegErweiterung WHERE MdtId = 9173; DELETE FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9173; DELETE FROM TORDEREL.u_irw_OposEingabe WHERE MdtId = 9173;"
            + " INSERT INTO TORDEREL.u_irw_KrwTmpKtoFkt (MdtId, WJ, KtoVon, KtoBis, AnspFkt, FE, HFNr, HFTyp, SkiKtoFkt) VALUES (9173, 20230101, 10000, 69999, 0, 1, 0, 0, 'K'), (9173, 20230101, 70000, 99999, 0, 2, 0, 0, 'K');"
            + " INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Gegenkontonummer, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Belegkategorie, SollHabenKennz, Teilumsatz, KontoHauptfunktionstyp, KontoHauptfunktionsnummer, KontoFunktionsergaenzung)"
            + " VALUES (9173, 20230101, 10000, 8400, 90, 1, 1, 0, 1, 1, 10, 'S', 119, 3, 11, 1), (9173, 20230101, 8400, 10000, 90, 1, 1, 0, 2, 1, 10, 'H', 119, 0, 0, 0);"
            + " INSERT INTO TORDEREL.u_irw_KontobewegErweiterung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler, Erweiterungsumsatz) VALUES (9173, 20230101, 90, 1, 1, 0, 1, 1, 1, 119);"
            + " INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, PeriodeVon, PeriodeBis, WjMonat, Buchungstyp) VALUES (9173, 20230101, 90, '20230101', '20230131', 1, 1);"
            + " INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie) VALUES (9173, 20230101, 90, 10);"
            + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum, Belegkategorie, Belegpruefstatus) VALUES (9173, 20230101, 90, 1, '2023-01-15', 10, 1);"
            + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, Belegnummer) VALUES (9173, 20230101, 90, 1, 1, 0, 10000, 8400, 119, 'S', 'RE7')";

        [Theory]
        [InlineData(1, true)]
        [InlineData(3, false)]   // no personal range of group 3: refused before any booking, no open item
        public void OposNachverarbeiten_BooksTheAccountsOfTheRequestedPersonalAccountGroups(int gruppe, bool verarbeitet)
        {
            BuchenJobTests.ExecuteIrw(Rows);
            IBuchungsnachverarbeiterService service = BuchenJobTests.Root().Services.Get<IBuchungsnachverarbeiterService>(true);
            // The client's open-item data (account groups 1 and 6 kept as open items) from the stand-in client beside the program (4711/1).
            string datapath = Path.Combine(Path.GetTempPath(), "bu4-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(datapath);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(BuchenOposNachverarbeitungTests).Assembly.Location), "SddClient.xml"), Path.Combine(datapath, "SddClient.xml"));
            var context = new Context(new DatabaseInfo(datapath, null), 9173, 4711, 1, 20230101);

            ServiceResultRefreshInfoBase result = service.OposNachverarbeiten(context, new BuchungsnachverarbeiterParams { PersonengruppenList = new List<int> { gruppe } });

            // The run's refresh information is the client's once it has booked; a refused run returns the empty one.
            Assert.Equal(verarbeitet ? 9173 : 0, result.RefreshInfo.MdtId);
            // Booked again, the voucher gets its open item (its voucher number, on debtor 10000).
            Assert.Equal(verarbeitet ? new[] { "90/1/10000/RE7" } : new string[0],
                BuchenBuchungTests.QueryIrw("SELECT Stapelidentifikator, Belegidentifikator, Kontonummer, RechBlockNummer FROM TORDEREL.u_irw_OposBewegung WHERE MdtId = 9173"));
        }

        [Fact]
        public void MittelbewirtschaftungAbgleichen_OfBatchesWithoutTheBatchList_ReportsTheRefusalInItsErrorContainer()
        {
            // Client 8301 has a standard voucher's movement, so the reconciliation starts; the batch scope needs its list.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 8301",
                "INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, Kontorolle, Kontobewegungstyp, Belegkategorie) VALUES (8301, 20230101, 1000, 70, 1, 1, 1, 10)");
            IBuchungsnachverarbeiterService service = BuchenJobTests.Root().Services.Get<IBuchungsnachverarbeiterService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 8301, 1001, 200, 20230101);

            ServiceResultErrorContainerBase result = service.MittelbewirtschaftungAbgleichen(context, new BuchungsnachverarbeiterParams { MittelbewBelegmenge = MbBelegmenge.Stapel });

            IValidationResult refusal = Assert.Single(result.ErrorContainer.Cast<IValidationResult>());
            Assert.Equal("10032", refusal.MessageId);
            Assert.EndsWith("missing Stapelliste", (string)refusal.AdditionalValues[ValidationResultConstants.MessageText]);
        }
    }
}
