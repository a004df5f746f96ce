// The OPOS client settings (SD11) as an SDD editor page: its work item shown in the workspace that
// the editor hands it; switching open-item use on writes the flag and all nine account groups into
// the client's open-item data.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class OposMandatendatenTests
    {
        [Fact]
        public void OposNutzen_On_SetsTheFlagAndAllAccountGroups()
        {
            string client = SddHost.NewClient();
            foreach (DataRow year in MdtDatenStore.Data.Tables["VerwaltI"].Rows)
            {
                year["FibuWJ"] = 1;
            }
            MdtDatenStore.Data.Tables["OposMandantendaten"].Rows[0]["OposNutzen"] = 0;
            MdtDatenStore.Data.AcceptChanges();
            Torderel.Host.Program.LoadParts(AppDomain.CurrentDomain.BaseDirectory);
            WorkItem root = WorkItem.CreateRootWorkItem();
            var item = (WorkItemBase)root.Services.Get<IWorkItemManager>(true).GetWorkItem(root, SddHost.Prefix + "OposMandatendatenWorkItem");
            item.Context = new Context(new DatabaseInfo(client, "(Irw)"), 1, 4711, 1, 20240101);
            // The editor hands the page the key of the workspace it is shown in.
            IWorkspace workspace = item.WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), typeof(ISdiWorkspace), item);
            item.DefaultWorkspaceKey = workspace.Key;
            item.Run();
            Form form = Application.OpenForms.Cast<Form>().Last(f => f.Visible);
            try
            {
                Application.DoEvents();
                var on = SddHost.Find<RadioButton>(form, "rdoOposNutzen");
                Assert.False(on.Checked);
                Assert.False(SddHost.Find<Control>(form, "llblKontengruppenAuswählen").Enabled);
                on.Focus();
                on.PerformClick();
                Application.DoEvents();
                Assert.True(on.Checked);
                Assert.True(SddHost.Find<Control>(form, "llblKontengruppenAuswählen").Enabled);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
            DataObjectSet data = root.Services.Get<IMdtDatenServiceAgent>(true).Get(item.Context).Value;
            var opos = (IOposMandantendaten)((IDataObjectCollection)data.DataObjectLists["OposMandantendaten"])[0];
            Assert.Equal((short)1, opos.OposNutzen.Value);
            Assert.Equal(1, Convert.ToInt32(opos.OpKontengruppe1));
            Assert.Equal(1, Convert.ToInt32(opos.OpKontengruppe9));
        }
    }
}
