// The example start (stubs/Torderel.Host) joining the hosted parts: jobs named on its command line.
using System;
using System.IO;
using Xunit;

namespace Torderel.Tests.Host
{
    [CollectionDefinition("Console", DisableParallelization = true)]
    public class ConsoleCollection
    {
    }

    [Collection("Console")]
    public class HostStartTests
    {
        private static int Run(out string output, params string[] args)
        {
            TextWriter console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                return Torderel.Host.Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
                output = writer.ToString();
            }
        }

        [Fact]
        public void Service_CreatesThePartsServiceWithItsDependencies_AndPrintsWhatItReturns()
        {
            // Anlag's AnlagManager is registered as IAnlagManager; the host builds it through its
            // [InjectionConstructor] with eight [ServiceDependency] parameters. No Anlag window is open.
            string output;
            int code = Run(out output, "service", "IAnlagManager", "ItemExists", "Torderel.Irw.BusinessComponents.Anlag.InventarWorkItem");

            Assert.Equal(0, code);
            Assert.Contains("ItemExists: False", output);
        }
    }
}
