// Stand-in for the SDD client plug-in's window presentation service (Torderel.Sdd.UI.ClientPlugIn).
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.Kernel;
using Torderel.Sdd.UI.ClientInterfaces;

namespace Torderel.Sdd.UI.ClientPlugIn
{
    /// <summary>
    /// While listening, every save of the editor (the client year's data written through the master-data
    /// agent) is broadcast as the data action ObjectSaved of the saved client (its SddId). ShowBrowsing
    /// shows the client directory (the client's ZentraleMdtZuordnung rows that have an SddId) to pick one.
    /// </summary>
    [Service(typeof(IWindowPresentationService), AddOnDemand = true)]
    public class WindowPresentationService : IWindowPresentationService
    {
        public const string ObjectSaved = "Torderel.Sdd.CallbackActionCodes.ObjectSaved";

        public event EventHandler<EditorDataActionEventArgs> EditorDataActionOccurred;

        public void StartBroadcastListening()
        {
            MdtDatenStore.Saved -= OnSaved;
            MdtDatenStore.Saved += OnSaved;
        }

        public void StopBroadcastListening()
        {
            MdtDatenStore.Saved -= OnSaved;
        }

        private void OnSaved(Context context)
        {
            var handler = EditorDataActionOccurred;
            if (handler != null && context != null)
            {
                handler(this, new EditorDataActionEventArgs { ActionCode = ObjectSaved, ObjectGuid = context.SddId });
            }
        }

        public bool ShowBrowsing(BrowsingInfo browsingInfo)
        {
            DataTable directory = MdtDatenStore.Read("ZentraleMdtZuordnung");
            var clients = directory.Columns.Contains("SddId")
                ? directory.Rows.Cast<DataRow>().Where(r => r["SddId"] != DBNull.Value).ToList()
                : new System.Collections.Generic.List<DataRow>();
            using (var form = new Form { Text = browsingInfo.BrowsingType, Width = 420, Height = 300, StartPosition = FormStartPosition.CenterScreen })
            {
                var list = new ListBox { Name = "lstClients", Dock = DockStyle.Fill };
                foreach (DataRow client in clients)
                {
                    list.Items.Add(client["ZmsdNr"] + " " + client["MandantenName"]);
                }
                var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var cancel = new Button { Name = "btnCancel", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                bool chosen = form.ShowDialog() == DialogResult.OK && list.SelectedIndex >= 0;
                browsingInfo.Result = chosen ? BrowsingInfoResult.OK : BrowsingInfoResult.Cancel;
                browsingInfo.Ids = chosen ? new object[] { (Guid)clients[list.SelectedIndex]["SddId"] } : null;
            }
            return true;
        }
    }
}
