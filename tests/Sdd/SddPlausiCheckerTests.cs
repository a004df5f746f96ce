// The plausibility checker of the client data (SD24) as the example start runs it: made for the client
// year ("new <Context>"), it gets the work item that provides its services, as the editor's pages hand
// theirs in, and answers what a change of the fiscal year's begin meets.
using System;
using System.IO;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class SddPlausiCheckerTests
    {
        [Fact]
        public void CanChangeBeginOfFiscalYear_NamesThePreviousYearOfTheClient()
        {
            // a data path nothing has opened yet whose file alone (no database rows) gives client 4717/4 the years from April 2023 and 2024
            string client = Path.Combine(Path.GetTempPath(), "sddclient-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(client);
            File.WriteAllText(Path.Combine(client, "SddClient.xml"), "<SddClient><VerwaltI><BerNr>4717</BerNr><MandNr>4</MandNr><WjBeg>20230401</WjBeg></VerwaltI>"
                + "<VerwaltI><BerNr>4717</BerNr><MandNr>4</MandNr><WjBeg>20240401</WjBeg></VerwaltI></SddClient>");
            TextWriter console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            int exit;
            try
            {
                exit = Torderel.Host.Program.Main(new[] { "service", SddHost.Prefix + "InternalShares.SddPlausiChecker", "new", client + ",4717,4,20240401", "--", "CanChangeBeginOfFiscalYear", "2024-07-01" });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(0, exit);
            // The client has a year before 2024/25 (message 10459).
            Assert.Contains("10459", writer.ToString());
        }

        [Fact]
        public void HighestYears_AreThoseOfTheDataPathsClientInAFreshChecker()
        {
            // a data path nothing has opened yet, whose client 4717/3 has years from April, 2024/25 its last Fibu year
            string path = Path.Combine(Path.GetTempPath(), "sddclient-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            File.WriteAllText(Path.Combine(path, "SddClient.xml"), "<SddClient><VerwaltI><BerNr>4717</BerNr><MandNr>3</MandNr><WjBeg>20240401</WjBeg><FibuWJ>1</FibuWJ></VerwaltI>"
                + "<VerwaltI><BerNr>4717</BerNr><MandNr>3</MandNr><WjBeg>20250401</WjBeg><FibuWJ>0</FibuWJ></VerwaltI></SddClient>");
            TextWriter console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                Torderel.Host.Program.Main(new[] { "service", SddHost.Prefix + "InternalShares.SddPlausiChecker", "new", path + ",4717,3,20240401,77",
                    "--", "get_HighestFibuYear", "--", "%1", "get_HighestYear", "--", "%1", "CanChangeEndOfFiscalYear", "null", "2025-02-28" });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("get_HighestFibuYear: 20240401", writer.ToString());
            Assert.Contains("get_HighestYear: 20250401", writer.ToString());
            // 2024/25 is not the highest year: its end is not to be moved
            Assert.Contains("05120", writer.ToString());
        }
    }
}
