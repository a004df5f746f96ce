// Checks of parts 002 and 008 that run without the database, loaded as the program loads them.
using System;
using System.IO;
using System.Threading;
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.Interfaces;
using Xunit;

namespace Torderel.Tests.InventoryCheckChecks
{
    /// <summary>
    /// Tests in the same xUnit collection run one after another, never in parallel.
    /// </summary>
    [Collection("InventoryCheckChecks")]
    public class ToolsWithoutSqlTests
    {
        [Fact]
        public void RunApplication_StartsTheConfiguredProgramWithItsArguments_AndFailsForAMissingOne()
        {
            IQueryStatus check = CheckPlugins.Load("RunApplication");
            // A folder unique to this run, so output left by an earlier run cannot satisfy the
            // wait below.
            string dir = Path.Combine(Path.GetTempPath(), "ic-runapp-" + Guid.NewGuid().ToString("N"));
            // The program and its arguments are separated by '?'; the failure message further down
            // shows them joined by a space.
            check.AdditionalInfo = "KrExport.exe?-Zieldatei:started.csv -Zieldatenpfad:" + dir + " -BuchungsstapelId:5";
            int status;

            Assert.Null(check.GetStati(null, out status));
            Assert.Equal(0, status);
            string file = Path.Combine(dir, "started.csv");
            // Polls up to 100 times at 100 ms, about 10 s in all, until the file exists and
            // already holds the batch line, because the started program may still be writing it.
            for (int i = 0; i < 100 && !(File.Exists(file) && File.ReadAllText(file).Contains("Buchungsstapel;5")); i++)
                Thread.Sleep(100);
            Assert.Contains("Buchungsstapel;5", File.ReadAllText(file));
            Directory.Delete(dir, true);

            check.AdditionalInfo = "no-such-program.exe?-x";
            // A program that cannot be started throws instead of returning a status.
            var ex = Assert.Throws<InventoryCheckToolStartFailedException>(() => check.GetStati(null, out status));
            Assert.Equal("no-such-program.exe -x", ex.Message);
        }

        [Theory]
        [InlineData("FunktionsPlan")]
        [InlineData("AenderungsListe")]
        [InlineData("ExportData")]
        [InlineData("Anfangsbestand")]
        [InlineData("Schnellinfo")]
        [InlineData("PruefInfo")]
        public void RowOnlyChecks_RefuseAWholePath(string queryName)
        {
            int status;
            // These checks work row by row, so a whole path throws.
            Assert.Throws<InventoryCheckUnsupportedException>(() => CheckPlugins.Load(queryName).GetStati(@"C:\Daten", out status));
        }

        [Fact]
        public void RunApplication_RefusesARow()
        {
            // RunApplication is the opposite: it takes a whole path and refuses a row.
            Assert.Throws<InventoryCheckUnsupportedException>(() =>
                CheckPlugins.Load("RunApplication").GetStatus(@"C:\Daten", new InventoryItem(@"C:\Daten", 1, 20230101)));
        }
    }
}
