// Stand-in for the SDD editor shell of the Sdd plug-ins.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    /// <summary>
    /// The editor shell as far as the Sdd plug-ins ask it: read-only mode and the current object.
    /// Like the editor, it keeps the plug-ins' data manager (the loaded ISddDataManager class,
    /// built for an editor work item) in the root work item, where the plug-in screens find it.
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IShellManagerDigest), AddOnDemand = true)]
    public class ShellManagerDigest : IShellManagerDigest
    {
        private readonly Dictionary<string, string> submitted = new Dictionary<string, string>();

        public ShellManagerDigest([Torderel.Framework.ServiceModel.ServiceDependency] Torderel.Framework.WorkItemModel.WorkItem workItem)
        {
            Torderel.Framework.WorkItemModel.WorkItem root = workItem == null ? null : workItem.RootWorkItem;
            if (root == null || root.Services.Contains<Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ISddDataManager>())
            {
                return;
            }
            System.Type managerType = System.AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(Torderel.Framework.WorkItemModel.AssemblyTypes.Get)
                .FirstOrDefault(t => !t.IsAbstract && typeof(Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ISddDataManager).IsAssignableFrom(t));
            if (managerType != null)
            {
                // The editor's work item; the manager registers itself in the root (insertInRootWorkItem).
                var editor = root.WorkItems.AddNew<Torderel.Framework.PresentationModel.UIWorkItem>();
                System.Activator.CreateInstance(managerType, editor,
                    root.Services.Get<Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedTypeCatalogService>(true),
                    root.Services.Get<Torderel.Framework.Utility.ITokenReplacer>(true), true);
            }
        }

        public bool ReadOnlyMode { get; set; }

        /// <summary>The values the editor holds for the current object (an empty set by default).</summary>
        public IDictionary<string, object> Data { get; set; } = new Dictionary<string, object>();

        public System.Guid SddId { get; set; }

        public string Name { get; set; }

        public IDictionary<string, string> Submitted
        {
            get { return submitted; }
        }

        public int ValidateCount { get; private set; }

        public void Validate()
        {
            ValidateCount++;
        }

        public void GetCurrentObjectSignature(ref System.Guid sddId, ref string name, ref IDictionary<string, object> data)
        {
            sddId = SddId;
            name = Name;
            data = Data;
            // The editor's current object is the client year whose data is open.
            Torderel.Irw.Kernel.Context current = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.CurrentContext;
            if (current != null && !data.ContainsKey("IRW"))
            {
                string prefix = sddId.ToString();
                data = new Dictionary<string, object>(data)
                {
                    { "IRW", new Dictionary<string, object>
                        {
                            { prefix + "Datenpfad", current.DatabaseInfo == null ? null : current.DatabaseInfo.Datapath },
                            { prefix + "Berater", current.Consult },
                            { prefix + "Mandant", current.Client },
                            { prefix + "BeginnWirtschaftsjahr", current.WjBegin }
                        }
                    }
                };
            }
        }

        public void SubmitInformationToClients(IDictionary<string, string> information)
        {
            foreach (KeyValuePair<string, string> entry in information)
            {
                submitted[entry.Key] = entry.Value;
            }
        }
    }
}
