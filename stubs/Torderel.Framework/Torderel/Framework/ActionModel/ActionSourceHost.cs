// Part of the host stand-in: the action sources of a workspace, by action id.
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.ActionModel
{
    [Service(typeof(IActionSourceHost), AddOnDemand = true)]
    public class ActionSourceHost : IActionSourceHost
    {
        private readonly Dictionary<string, object> sources = new Dictionary<string, object>();

        public bool IsActive { get; set; }

        public object GetActionSource(string actionId)
        {
            object source;
            return sources.TryGetValue(actionId, out source) ? source : null;
        }

        public object AddNewActionSource(string actionId)
        {
            object source = new object();
            sources[actionId] = source;
            return source;
        }
    }
}
