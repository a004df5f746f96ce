// The cession texts (SD17) as the example start opens them: OK copies the edits into the client's
// data set that the data manager holds.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class ZessionTests
    {
        [Fact]
        public void Zession_Ok_WritesTypeAndTextsIntoTheClientsData()
        {
            string client = SddHost.NewClient();
            Torderel.Host.Program.LoadParts(System.AppDomain.CurrentDomain.BaseDirectory);
            WorkItem root = WorkItem.CreateRootWorkItem();
            var zession = (WorkItemBase)root.Services.Get<IWorkItemManager>(true).GetWorkItem(root, SddHost.Prefix + "ZessionWorkItem");
            zession.Context = new Context(new DatabaseInfo(client, "(Irw)"), 1, 4711, 1, 20240101);
            System.EventHandler idle = null;
            // Only this thread's loop and windows (Mono raises Idle in every thread's loop).
            System.Threading.Thread owner = System.Threading.Thread.CurrentThread;
            idle = delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired);
                if (dialog == null || System.Threading.Thread.CurrentThread != owner)
                {
                    return;
                }
                Application.Idle -= idle;
                SddHost.Find<ExtendedComboBox>(dialog, "cboZession").SelectedValue = (short)2;
                SddHost.Find<TextBox>(dialog, "txtZessionsText2").Text = "Konto 4711 der Zessionsbank";
                SddHost.Click(dialog, "btnOk");
            };
            Application.Idle += idle;
            zession.Run();

            DataObjectSet data = zession.Services.Get<ISddDataManager>(true).SddData;
            var allgemein = (IAllgemeineMdtDaten)((IDataObjectCollection)data.DataObjectLists["AllgemeineMdtDaten"])[0];
            var texte = (IZessionstexte)((IDataObjectCollection)data.DataObjectLists["Zessionstexte"])[0];
            Assert.Equal((short)2, allgemein.Zession);
            Assert.Equal("Konto 4711 der Zessionsbank", texte.ZessionText2);
        }
    }
}
