// AN11: AnlTexteService (part 011) as the host joins it, reading the AnlTexte table (torderel.u_anl_Texte) of a
// data path's database on the SQL Server stand-in through the data-access and statement stand-ins.
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Tests.Sql;
using Xunit;

namespace Torderel.Tests.Anlag
{
    /// <summary>
    /// Seeds the database of the data path T:\Anlag\Texte with seven text rows: five AfaArtSteu
    /// entries numbered 0, 1, 2, 30 and 90, and two AfaArtKalk entries numbered 1 and 90. The tests
    /// below derive all their expected numbers from these rows.
    /// </summary>
    public class AnlTexteDatabase : SqlServerDatabase
    {
        public AnlTexteDatabase() : base(@"T:\Anlag\Texte")
        {
            Execute(
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 0, NULL, '(keine)', '-')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 1, 1, 'linear', 'lin')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 2, 2, 'degressiv', 'deg')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 30, 30, 'GWG', 'GWG')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 90, 90, 'Sonder', 'So')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtKalk', 1, 1, 'linear kalk.', 'lin')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtKalk', 90, 90, 'Sonder kalk.', 'So')");
            // Parts are loaded from the test assembly's directory after the rows are in place and
            // before any test class asks a root work item for IAnlTexteService.
            Torderel.Host.Program.LoadParts(Path.GetDirectoryName(typeof(AnlTexteDatabase).Assembly.Location));
        }

        /// <summary>
        /// The client numbers and the fiscal-year begin 20230101 are the same for every test, as
        /// are the law DE and the currency EUR. Only the accounting purpose varies, so the purpose
        /// alone decides what the tests below get.
        /// </summary>
        public Context Context(Rechnungslegungszweck zweck)
        {
            return new Context(new DatabaseInfo(DataPath, null), 5, 1001, 200, 20230101)
            {
                NationalesRecht = "DE",
                Basiswaehrung = "EUR",
                Rechnungslegungszweck = zweck
            };
        }
    }

    public class AnlTexteServiceTests : IClassFixture<AnlTexteDatabase>
    {
        private readonly AnlTexteDatabase db;
        private readonly IAnlTexteService service;

        public AnlTexteServiceTests(AnlTexteDatabase db)
        {
            this.db = db;
            // xUnit shares one fixture across the class but runs this constructor for each test,
            // so every test resolves the service from a new root work item.
            service = WorkItem.CreateRootWorkItem().Services.Get<IAnlTexteService>(true);
        }

        [Fact]
        public void GetTextFromNummer_ReadsTheLongOrShortTextOfOneEntry()
        {
            Context context = db.Context(Rechnungslegungszweck.Steuerrecht);

            // Nummer 2 of AfaArtSteu gives TextLang "degressiv" when the last argument is false
            // and TextKurz "deg" when it is true. Nummer 7 has no row, and the service gives an
            // empty string for it rather than null.
            Assert.Equal("degressiv", service.GetTextFromNummer(context, "AfaArtSteu", 2, false).Value);
            Assert.Equal("deg", service.GetTextFromNummer(context, "AfaArtSteu", 2, true).Value);
            Assert.Equal(string.Empty, service.GetTextFromNummer(context, "AfaArtSteu", 7, false).Value);
        }

        [Fact]
        public void GetAnlTexteListe_ListsTheEntriesOfOneKennung()
        {
            var list = service.GetAnlTexteListe(db.Context(Rechnungslegungszweck.Steuerrecht), new AnlTexteParams { Kennung = "AfaArtKalk" }).Value;

            // The numbers are sorted before comparing, so the test does not depend on the order of
            // the list.
            Assert.Equal(new[] { 1, 90 }, Enumerable.Range(0, list.Count).Select(i => list[i].Nummer).OrderBy(n => n));
        }

        /// <summary>
        /// Steuerrecht uses the AfaArtSteu rows 0, 1, 2, 30 and 90; dropping 0, 30 and 90 leaves 1
        /// and 2. Kalkulatorisch uses the AfaArtKalk rows 1 and 90 and keeps 90.
        /// </summary>
        [Theory]
        [InlineData(Rechnungslegungszweck.Steuerrecht, new[] { 1, 2 })]
        [InlineData(Rechnungslegungszweck.Kalkulatorisch, new[] { 1, 90 })]
        public void GetValidAfaTypes_TakesThePurposesListWithoutZero30And31And90OutsideKalk(Rechnungslegungszweck zweck, int[] expected)
        {
            var list = service.GetValidAfaTypes(db.Context(zweck)).Value;

            Assert.Equal(expected, Enumerable.Range(0, list.Count).Select(i => list[i].Nummer).OrderBy(n => n));
        }

        [Fact]
        public void GetValidRestwertValues_PairsCodeAndTextByPurposeAndCurrency()
        {
            object[] values = service.GetValidRestwertValues(db.Context(Rechnungslegungszweck.Kalkulatorisch)).Value;

            // The result pairs a char code with a text that uses a decimal comma, in the order 1,
            // 2, 4, 3. None of the seeded text rows hold these values.
            Assert.Equal(new object[] { '1', "1,00", '2', "0,00", '4', "0,50", '3', "unter 0,00" }, values);
        }
    }
}
