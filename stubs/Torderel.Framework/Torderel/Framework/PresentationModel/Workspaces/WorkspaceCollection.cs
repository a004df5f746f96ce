// Stands in for the framework's collection of a work item's workspaces: looked up by their key.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    public class WorkspaceCollection : List<IWorkspace>
    {
        public WorkspaceCollection(IEnumerable<IWorkspace> workspaces)
            : base(workspaces)
        {
        }

        /// <summary>The workspace with this key, or null.</summary>
        public IWorkspace this[string key]
        {
            get { return Get(key); }
        }

        /// <summary>The workspace with this key, or null.</summary>
        public IWorkspace Get(string key)
        {
            return this.FirstOrDefault(w => w.Key == key);
        }
    }
}
