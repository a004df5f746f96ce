// Stand-in for the framework's work item with a user interface: its workspaces and the managers
// that create views and workspaces.
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel
{
    public class UIWorkItem : WorkItem
    {
        public ISmartPartManager SmartPartManager
        {
            get { return Services.Get<ISmartPartManager>(true); }
        }

        public IWorkspaceManager WorkspaceManager
        {
            get { return Services.Get<IWorkspaceManager>(true); }
        }

        /// <summary>The workspaces created in this work item, then those of its parents (a lookup by key
        /// finds a workspace of a parent's view too).</summary>
        public WorkspaceCollection Workspaces
        {
            get
            {
                var workspaces = new List<IWorkspace>();
                for (WorkItem wi = this; wi != null; wi = wi.Parent)
                {
                    // A workspace inside a view that was disposed (e.g. a tab host that was replaced) is gone.
                    workspaces.AddRange(wi.Items.FindByType<IWorkspace>().Where(w => !(w is System.Windows.Forms.Control && ((System.Windows.Forms.Control)w).IsDisposed)));
                }
                return new WorkspaceCollection(workspaces);
            }
        }

        /// <summary>A work item that ends takes its windows with it (its window workspaces close).</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (IShellWorkspace workspace in Items.FindByType<IShellWorkspace>())
                {
                    workspace.CloseWorkspace();
                }
            }
            base.Dispose(disposing);
        }
    }
}
