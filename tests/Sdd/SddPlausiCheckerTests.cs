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
            string client = SddHost.NewClient();
            TextWriter console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            int exit;
            try
            {
                exit = Torderel.Host.Program.Main(new[] { "service", SddHost.Prefix + "InternalShares.SddPlausiChecker", "new", client + ",4711,1,20240101", "--", "CanChangeBeginOfFiscalYear", "2024-07-01" });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(0, exit);
            // The client has a year before 2024 (message 10459).
            Assert.Contains("10459", writer.ToString());
        }
    }
}
