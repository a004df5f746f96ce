// Buchen/Fibu master-data jobs of part 012 through the services as the host builds them, on rows of client 9161 put into
// the booking database: BU9 master data, movement data and setup analysis, BU10 FinRe account types and additional
// attributes, BU11 additional-attribute import/export, BU14 table mixer.
using System;
using System.IO;
using System.Linq;
using Torderel.Framework.Validation;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    /// <summary>
    /// Runs the master-data, movement, analysis, FinRe, additional-attribute and table-mixer
    /// services against rows written directly into the booking database. Most tests first run Rows
    /// through BuchenJobTests.ExecuteIrw. That script deletes client 9161's rows in five tables and
    /// inserts a fixed set, so each test starts from the same data whatever ran before. Services
    /// are fetched from the root work item at each use, and Client builds the context that tells
    /// them client, year and data path. The table-mixer theory moves the firm's row aside and
    /// restores it in a finally block, so a failing service call still leaves the shared table as
    /// it was.
    /// </summary>
    [Collection("Buchen")]
    public class BuchenStammdatenTests
    {
        /// <summary>
        /// Worked data: ranges 1000-1099 and 8400-8499 carry HFTyp 4 and 6; collective function 5
        /// maps values 100-199 to account 1776, and function 142 maps to 1750. Account 1010 has one
        /// movement in batch 70, the FinRe ranges 1000-1099, 1700-1799 and 2800-2899 carry types 1,
        /// 16 and 14, and 8400 mirrors to 60100. The deletes run first, so the inserts never
        /// collide with rows left by an earlier run.
        /// </summary>
        private const string Rows =
            "DELETE FROM TORDEREL.u_irw_KrwTmpKtoFkt WHERE MdtId = 9161; DELETE FROM TORDEREL.u_irw_TMP_SAMMELZ WHERE MdtId = 9161;"
            + " DELETE FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId = 9161; DELETE FROM TORDEREL.u_irw_FiReKontotyp WHERE MdtId = 9161;"
            + " DELETE FROM TORDEREL.u_irw_FiReZuordnungKonto WHERE MdtId = 9161;"
            + " INSERT INTO TORDEREL.u_irw_KrwTmpKtoFkt (MdtId, WJ, KtoVon, KtoBis, AnspFkt, FE, HFNr, HFTyp, SkiKtoFkt) VALUES (9161, 20230101, 1000, 1099, 10000, 0, 1, 4, 'S'), (9161, 20230101, 8400, 8499, 0, 2, 30, 6, 'S');"
            + " INSERT INTO TORDEREL.u_irw_TMP_SAMMELZ (MdtId, WJ, FSDT, FSDEvon, FSDEbis, SKtoNr) VALUES (9161, 20230101, 5, 100, 199, 1776), (9161, 20230101, 142, 0, 0, 1750);"
            + " INSERT INTO TORDEREL.u_irw_Kontobewegung (MdtId, WJ, KontoNummer, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontobewegungstyp, Kontorolle, Belegkategorie, Gegenkontonummer) VALUES (9161, 20230101, 1010, 70, 1, 1, 0, 1, 1, 10, 1590);"
            + " INSERT INTO TORDEREL.u_irw_FiReKontotyp (MdtId, WJ, KontoVon, KontoBis, KontoTyp) VALUES (9161, 20230101, 1000, 1099, '1'), (9161, 20230101, 1700, 1799, '16'), (9161, 20230101, 2800, 2899, '14');"
            + " INSERT INTO TORDEREL.u_irw_FiReZuordnungKonto (MdtId, WJ, Konto, Spiegelkonto, SpiegelkontoUntyp, SaldoartTypisch) VALUES (9161, 20230101, 8400, 60100, 60200, 'H')";

        private static Context Client(string datapath = null)
        {
            // Without a data path the temp folder is used; the two numbers between client and year
            // are passed as they stand, and the BMJ flag defaults to true, which the analysis
            // theory overrides.
            return new Context(new DatabaseInfo(datapath ?? Path.GetTempPath(), null), 9161, 4711, 1, 20230101) { IsMandantBmj = true };
        }

        private static T Service<T>()
        {
            // Fetched again on every call, so no test holds a service between steps.
            return BuchenJobTests.Root().Services.Get<T>(true);
        }

        [Fact]
        public void Stammdaten_ReadsTheFunctionsOfTheAccountsRanges_AndTheCollectiveAccountOfAFunctionValue()
        {
            BuchenJobTests.ExecuteIrw(Rows);
            IBuchungsstammdatenService service = Service<IBuchungsstammdatenService>();
            var konten = new BsKontenListeParam();
            // 1050 falls in 1000-1099, which has HFTyp 4, and 8400 falls in 8400-8499, which has
            // HFTyp 6; sorting the types makes the check independent of the order the service
            // returns.
            konten.Kontonummernliste.AddRange(new[] { 1050, 8400 });

            Assert.Equal(new short[] { 4, 6 }, service.GetKontofunktion(Client(), konten).Value.Select(f => f.HFTyp).OrderBy(t => t));
            // Type 5 with value 120 lies in the range 100-199, which gives 1776.
            Assert.Equal(1776, service.GetSammelkontonummer(Client(), new BsSammelfunktionParam { Funktionstyp = 5, Funktionssde = 120 }).Value);
            // No collective account for the value: the master data is incomplete, the service answers 0.
            Assert.Equal(0, service.GetSammelkontonummer(Client(), new BsSammelfunktionParam { Funktionstyp = 5, Funktionssde = 320 }).Value);
        }

        [Theory]
        [InlineData(1400, true, true)]    // no function and no movement: the individual function can be set up
        [InlineData(1050, true, false)]   // the account has an individual function without supplement
        [InlineData(1400, false, false)]  // only a client of its own (BMJ) sets up functions individually
        public void Analyse_AllowsAnIndividualCollectiveFunctionOnlyOnAnAccountWithoutOtherFunctions(int konto, bool bmj, bool expected)
        {
            BuchenJobTests.ExecuteIrw(Rows);
            Context context = Client();
            // Set after Client() so that the same rows can be tried with and without the BMJ flag.
            context.IsMandantBmj = bmj;
            // The request covers one account only, because KontonrVon and KontonrBis are the same,
            // and asks for main function type 4, number 7, supplement 1.
            var param = new BaFibuFunktionParam { HauptfktTyp = 4, HauptfktNr = 7, HauptfktErg = 1, KontonrVon = konto, KontonrBis = konto };

            Assert.Equal(expected, Service<IBuchungsanalyseService>().IsFibuFunktionsanlageMoeglich(context, param).Value);
        }

        [Fact]
        public void Bewegungsdaten_FindTheMovementsOfAnAccountRange()
        {
            BuchenJobTests.ExecuteIrw(Rows);
            IBuchungsbewegungsdatenService service = Service<IBuchungsbewegungsdatenService>();

            // The single movement is on 1010, so 1000-1099 finds it and 1100-1999 does not.
            Assert.True(service.ExistKtobewegZumKontenbereich(Client(), new BbKontenbereichParam(1000, 1099)).Value);
            Assert.False(service.ExistKtobewegZumKontenbereich(Client(), new BbKontenbereichParam(1100, 1999)).Value);
        }

        [Fact]
        public void Bewegungsdaten_AFailedQuery_ReachesTheCaller_InsteadOfNothingFound()
        {
            // No Rows here, because the call fails on its argument before any data matters.
            IBuchungsbewegungsdatenService service = Service<IBuchungsbewegungsdatenService>();

            // A null range reaches the caller as ArgumentNullException rather than as a false
            // result.
            Assert.Throws<ArgumentNullException>(() => service.ExistKtobewegZumKontenbereich(Client(), null));
        }

        /// <summary>
        /// Traced against Rows: 1050 lies in the type-1 range. 1750 lies in the type-16 range
        /// 1700-1799 like 1760, but it is function 142's collective account, so it is reported as
        /// collective, not cancelled. 5000 lies in no range.
        /// </summary>
        [Theory]
        [InlineData(1050, KontoTyp.KasseBank)]
        [InlineData(1750, KontoTyp.SammelKonto)]          // the collective account of function 142, cut out of the cancelled range
        [InlineData(1760, KontoTyp.Gestorniertekonto)]
        [InlineData(5000, KontoTyp.FreischwebendesKonto)]  // in no range
        public void FinReKontoTyp_IsTheTypeOfTheRangeHoldingTheAccount(int konto, KontoTyp expected)
        {
            BuchenJobTests.ExecuteIrw(Rows);

            Assert.Equal(expected, Service<IFinReInfoService>().GetFinReKontoTyp(Client(), new FinReInfoParams(konto)).Value);
        }

        [Fact]
        public void FinReZIs_GiveAVoucherOnAFinReAccountItsAttribute_AndReportACancelledContraAccount()
        {
            BuchenJobTests.ExecuteIrw(Rows);
            // A separate data path for this test, so the changed client file affects no other test
            // that uses the temp folder.
            string datapath = Path.Combine(Path.GetTempPath(), "finre9161");
            Directory.CreateDirectory(datapath);
            // Reads the SddClient.xml that sits next to the test assembly.
            string client = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(BuchenStammdatenTests).Assembly.Location), "SddClient.xml"));
            // Appends NutzungFinanzrechnung with 1 as the last child of AllgemeineMdtDaten, so the
            // client reads as using financial accounting; Replace changes every closing tag it
            // finds.
            File.WriteAllText(Path.Combine(datapath, "SddClient.xml"), client.Replace("</AllgemeineMdtDaten>", "<NutzungFinanzrechnung>1</NutzungFinanzrechnung></AllgemeineMdtDaten>"));
            // Batch 7 with two vouchers in the form account/contra/amount/S or H/date: 2800
            // against 8400, then 2800 against 1760.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|2800/8400/119.00/S/20230115|2800/1760/50.00/H/20230201");

            ServiceResultValueErrorContainerBase<TransferStapel> result = Service<IFinReInfoService>().GetFinReZIs(Client(datapath), new FinReInfoTsParams { TransferStapel = batch });

            // Voucher 1's attribute is built from the FinRe row of its contra account: mirror
            // account 60100 as FK and account 8400 as SK.
            IZusatzattributOhneTyp zi = Assert.Single(result.Value.belege[0].zusatzFelder.zusatzattributeOhneTyp);
            Assert.Equal("D_Finanzrechnung", zi.Zusatzattributname);
            Assert.Equal("FK A 60100;SK A 8400;", zi.Zusatzattributinhalt);
            // Voucher 2's contra 1760 lies in the cancelled range, so it gets error 02763 tagged
            // with Belegidentifikator 2.
            IValidationResult cancelled = Assert.Single(result.ErrorContainer);
            Assert.Equal("02763", cancelled.MessageId);
            Assert.Equal(2, cancelled.AdditionalValues[ValidationResultConstants.Belegidentifikator]);
        }

        [Fact]
        public void ZiImport_TakesAKnownAttributeIntoTheBookingRecord_AndRefusesAnUnknownValue()
        {
            // A ZI suffix carries attribute name and value; the first voucher gives Soll, the
            // second gives Monat.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|1000/8400/119.00/S/20230115/ZI:D_abweichende_UStArt:Soll|1200/8400/50.00/H/20230201/ZI:D_abweichende_UStArt:Monat");

            ServiceResultValueErrorContainerBase<TransferStapel> result = Service<IZiConverterService>().Import(Client(), batch);

            // The known value Soll becomes 'S' in the booking record itself, which is why no
            // attribute remains on the voucher.
            Assert.Equal('S', result.Value.belege[0].splittsaetze[0].belegsaetze[0].belegsatz.VersteuerungsartAbw);
            Assert.Empty(result.Value.belege[0].zusatzFelder.zusatzattributeOhneTyp);
            // Monat is refused with 02742 on voucher 2.
            IValidationResult refused = Assert.Single(result.ErrorContainer);
            Assert.Equal("02742", refused.MessageId);
            Assert.Equal(2, refused.AdditionalValues[ValidationResultConstants.Belegidentifikator]);
        }

        [Fact]
        public void ZiExport_GivesTheAttributesOfAVouchersBookingRecords()
        {
            // Voucher 1 of batch 9161 gets one booking record whose VersteuerungsartAbw is 'I'.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 9161; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 9161;"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum) VALUES (9161, 20230101, 9161, 1, '2023-01-15');"
                + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Folgebuchungstyp, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, VersteuerungsartAbw, BuSchluessel) VALUES (9161, 20230101, 9161, 1, 1, 0, 0, 1200, 8400, 100, 'S', 'I', 0)");

            // Export takes client context, batch and voucher; Cast throws if any element is not an
            // IZusatzattributOhneTyp.
            IZusatzattributOhneTyp zi = Assert.Single(Service<IZiConverterService>().Export(Client(), 9161, 1).Value.Cast<IZusatzattributOhneTyp>());

            Assert.Equal("D_abweichende_UStArt", zi.Zusatzattributname);
            // The reverse of the import: the record's 'I' comes back as the attribute value Ist.
            Assert.Equal("Ist", zi.Zusatzattributinhalt);
        }

        [Fact]
        public void ZiExport_GivesADocumentLinkOnce_AndNumbersTheVouchersNewAttributes()
        {
            // client 8461: voucher 1 with two booking records (each "Ist") and one document link
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_Beleg WHERE MdtId = 8461; DELETE FROM TORDEREL.u_irw_Belegsatz WHERE MdtId = 8461; DELETE FROM TORDEREL.u_irw_BelegVerweis WHERE MdtId = 8461;"
                + " INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Belegdatum) VALUES (8461, 20230101, 8461, 1, '2023-01-15');"
                + " INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Folgebuchungstyp, Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, VersteuerungsartAbw, BuSchluessel) VALUES (8461, 20230101, 8461, 1, 1, 0, 0, 1200, 8400, 100, 'S', 'I', 0), (8461, 20230101, 8461, 1, 2, 0, 0, 1200, 8400, 50, 'S', 'I', 0);"
                + " INSERT INTO TORDEREL.u_irw_BelegVerweis (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, BelegverweisIdentifikator, Verweisart, Beleglink, Quellsystem) VALUES (8461, 20230101, 8461, 1, 1, 0, 1, 0, 'doc://4711', 'DMS')");
            // Built directly because Client() is fixed to 9161; the BMJ flag is left unset.
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 8461, 4711, 1, 20230101);

            var zis = Service<IZiConverterService>().Export(context, 8461, 1).Value.Cast<IZusatzattributOhneTyp>().ToList();

            // Two records give one UStArt attribute each, while the one link gives a single
            // Beleglink. Ordinal sorting puts "D_B" before "D_a" because upper case comes first.
            Assert.Equal(new[] { "D_Beleglink", "D_abweichende_UStArt", "D_abweichende_UStArt" }, zis.Select(z => z.Zusatzattributname).OrderBy(n => n, StringComparer.Ordinal));
            // A counter of 0 on any attribute means it was not numbered.
            Assert.DoesNotContain(zis, z => z.Zusatzattributzaehler == 0);
        }

        [Theory]
        [InlineData(4, 0)]
        [InlineData(3, 1)]   // the firm's accounts are shorter than its chart's: the mixer's error 00220
        public void Tabellenmischer_MixesTheClientsTablesWithTheFirmsChart_AndReportsTheMixersError(short kanzleiKontolaenge, int errors)
        {
            // The firm's own row (client 0) is kept aside as client -9162 and put back afterwards.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 9162; DELETE FROM TORDEREL.u_irw_VerwaltSKI WHERE MdtId = 9162;"
                + " DELETE FROM TORDEREL.u_irw_BeraterProgrammDaten WHERE MdtId = -9162; UPDATE TORDEREL.u_irw_BeraterProgrammDaten SET MdtId = -9162 WHERE MdtId = 0;"
                + " INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9162, 0, 9162);"
                + " INSERT INTO TORDEREL.u_irw_VerwaltSKI (MdtId, WJ, Typ, Nr, Name, LaengeKtoNr) VALUES (9162, 20230101, 100, 3, '', 4);"
                + " INSERT INTO TORDEREL.u_irw_BeraterProgrammDaten (MdtId, WJ, BasisSKR, LaengeSachKtoNr, PCBereinigt) VALUES (0, 20230101, '03', " + kanzleiKontolaenge + ", 0)");

            // Declared outside the try so that it can still be asserted after the finally has
            // restored the firm's row.
            IValidationResultCollection result;
            try
            {
                // Only the booking tables are mixed here, with account functions included.
                result = Service<ITabellenmischerService>().MischeBuchungstabellenPro(Client(), new TabellenmischerParams { MischeKontenfunktionen = true }).ErrorContainer;
            }
            finally
            {
                // The delete must run before the update, otherwise two rows with client 0 would
                // exist when -9162 is moved back.
                BuchenJobTests.ExecuteIrw("DELETE FROM TORDEREL.u_irw_BeraterProgrammDaten WHERE MdtId = 0; UPDATE TORDEREL.u_irw_BeraterProgrammDaten SET MdtId = 0 WHERE MdtId = -9162");
            }

            // With firm length 4 no error is expected, with 3 exactly one.
            Assert.Equal(errors, result.Count);
            // Assert.All passes on an empty collection, so the first row is checked by the count
            // alone.
            Assert.All(result, r => Assert.Equal("00220", r.MessageId));
        }

        [Fact]
        public void Tabellenmischer_AMergeThatFails_ReportsTheError_InsteadOfAnEmptyContainer()
        {
            var service = Service<ITabellenmischerService>();

            // A null parameter on either mixer method must give one 88889 error, not an empty
            // container.
            Assert.Equal("88889", Assert.Single(service.MischeBuchungstabellenPro(Client(), null).ErrorContainer).MessageId);
            Assert.Equal("88889", Assert.Single(service.MischeKanzleitabellenPro(Client(), null).ErrorContainer).MessageId);
        }

    }
}
