// The example start (stubs/Torderel.Host) joining the hosted parts: jobs named on its command line.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.Workspaces;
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

        [Fact]
        public void Service_HandsAConfigurationSerializableClassTheSetupItsXmlFileHolds()
        {
            // 005's BestandsmanagerSetup is [ConfigurationSerializable(typeof(BestandsmanagerSetupXml))]:
            // the configuration model reads the file as BestandsmanagerSetupXml and passes it to the
            // constructor (object data).
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<BestandsmanagerSetup UseDBTransaction=\"true\"><Standarddaten>"
                + "<VollstaendigArchivName>STD.dmt</VollstaendigArchivName></Standarddaten></BestandsmanagerSetup>");
            try
            {
                string output;
                int code = Run(out output, "service", "BestandsmanagerSetup", "@" + file, "--", "get_SetupXml");

                Assert.Equal(0, code);
                Assert.Contains("UseDBTransaction: True", output);
                Assert.Contains("VollstaendigArchivName: STD.dmt", output);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Service_HandsAnEarlierCallsResultToALaterCall_AndCallsMethodsOnAnEarlierResult()
        {
            // A key put on an Ordnungsbegriff (call 1) lives only in that object: a collection made further on ("service
            // ... new", call 4) takes it as "%1", and the methods called on the collection ("%4") read the key back.
            string output;
            int code = Run(out output, "service", "Ordnungsbegriff", "new", "4711", "1", "--", "AsKeyValueList", "--", "Add", "KostSystemNr", "5",
                "--", "service", "OrdnungsbegriffCollection", "new", "--", "Add", "%1", "--", "%4", "get_Item", "0", "--", "AsKeyValueList", "--", "GetValue", "KostSystemNr");

            Assert.Equal(0, code);
            Assert.Contains("GetValue: 5", output);
        }

        [Fact]
        public void WorkItem_ShowsTheViewOfItsSmartPartKeyInAWindow_WhoseCloseActionEndsIt()
        {
            // Sdd's BereicheVerwaltenWorkItem shows the view registered under
            // "…InternalShares.BereicheVerwaltenSmartPart" (013's BereicheVerwaltenView); its close
            // button's [ActionSource] runs the work item's [ActionTarget] OnCloseDialog.
            string shownView = null;
            var closer = new Thread(() =>
            {
                Form window = null;
                for (int i = 0; i < 300 && window == null; i++)
                {
                    Thread.Sleep(100);
                    window = WindowWorkspace.OpenWindows.FirstOrDefault(w => w.IsHandleCreated);
                }
                if (window == null)
                {
                    return;
                }
                window.BeginInvoke((MethodInvoker)delegate
                {
                    Control view = window.Controls.Cast<Control>().Single();
                    shownView = view.GetType().Name;
                    ((Button)view.GetType().GetProperty("CloseButton").GetValue(view, null)).PerformClick();
                });
                // A window the action left open is closed here, so the host returns and the test fails.
                for (int i = 0; i < 50 && WindowWorkspace.OpenWindows.Count > 0; i++)
                {
                    Thread.Sleep(100);
                }
                foreach (Form open in WindowWorkspace.OpenWindows)
                {
                    open.BeginInvoke((MethodInvoker)open.Close);
                }
            });
            closer.IsBackground = true;
            closer.Start();

            string output;
            int code = Run(out output, "workitem", "Torderel.Irw.BusinessComponents.Sdd.Common.BereicheVerwaltenWorkItem",
                Path.GetTempPath(), "4711", "1", "20240101");

            Assert.Equal(0, code);
            Assert.Equal("BereicheVerwaltenView", shownView);
            Assert.Contains("BereicheVerwaltenWorkItem: Terminated", output);
        }
    }
}
