// The SDD listener (SD22) as the host starts it (the host's root work item and its services): a save of
// the SDD editor (the master-data agent's Put) is handed to the synchronisation behind the wait dialog,
// and the synchronisation's refresh (master data changed) brings the editor's new short name of the
// company to the open client. A read of the client's years in between leaves the client the editor has open.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class SddListenerTests
    {
        [Fact]
        public void Listener_EditorSave_IsSynchronisedIntoTheOpenClient()
        {
            // The listener comes back to the thread that made it (its WinForms synchronization context), as it
            // does to the shell's UI thread: a thread of the test's own.
            Exception failure = null;
            var ui = new Thread(() => { try { SaveWhileListening(); } catch (Exception e) { failure = e; } });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        [Fact]
        public void EditorSave_OfAClientThePathsFileDoesNotHold_WritesNoFile()
        {
            string client = SddHost.NewClient();
            string file = System.IO.Path.Combine(client, MdtDatenStore.FileName);
            byte[] before = System.IO.File.ReadAllBytes(file);
            WorkItem root = WorkItem.CreateRootWorkItem();
            var context = (Context)Torderel.Host.Program.Convert(client + ",4711,3,20240401", typeof(Context));
            var agent = root.Services.Get<IMdtDatenServiceAgent>(true);

            agent.Get(context);
            root.Services.Get<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IContextService>(true).ReadBmjList(context);
            agent.Put(context, null);

            Assert.Equal(before, System.IO.File.ReadAllBytes(file));
        }

        private static void SaveWhileListening()
        {
            // Mono's WinForms contexts all marshal through one control, made on the first thread that made a context
            // (another test's, which no longer pumps): for this test it is made on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            FieldInfo marshal = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            object previous = marshal.GetValue(null);
            var control = new Control();
            control.CreateControl();
            marshal.SetValue(null, control);
            try
            {
                SaveWhileListeningOnThisThread();
            }
            finally
            {
                marshal.SetValue(null, previous);
            }
        }

        private static void SaveWhileListeningOnThisThread()
        {
            string client = SddHost.NewClient();
            var company = new DataTable("AdressatIRW");
            company.Columns.Add("NameBetrKurz");
            company.Rows.Add("Muster Handel");
            MdtDatenStore.Write(company);

            // As the example start runs "workitem ...SddListenerWorkItem <client>": the client is the open one.
            WorkItem root = WorkItem.CreateRootWorkItem();
            var listener = (WorkItemBase)root.Services.Get<IWorkItemManager>(true).GetWorkItem(root, SddHost.Prefix + "SddListenerWorkItem");
            var context = (Context)Torderel.Host.Program.Convert(client + ",4711,1,20240101", typeof(Context));
            listener.Context = context;
            root.Services.Get<IMainContextManager>(true).MainContext = context;
            listener.Run();
            try
            {
                var agent = root.Services.Get<IMdtDatenServiceAgent>(true);
                ((IAdressatIRWList)agent.Get(context).Value.DataObjectLists["AdressatIRW"])[0].NameBetrKurz = "Muster Handel Neu";
                // The listener starts listening on a thread of its own: the editor saves until it is heard
                // (the wait dialog of the synchronisation opens).
                Form wait = null;
                for (int i = 0; i < 100 && wait == null; i++)
                {
                    Thread.Sleep(50);
                    agent.Put(context, agent.MdtDatenService.GetServiceParams());
                    wait = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Daten werden synchronisiert..." && !f.InvokeRequired);
                }
                Assert.NotNull(wait);
                for (int i = 0; i < 400 && !wait.IsDisposed && wait.Visible; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }

                Assert.False(wait.Visible);
                Assert.Equal("Muster Handel Neu", context.ClientName);
            }
            finally
            {
                listener.Terminate();
            }
        }
    }
}
