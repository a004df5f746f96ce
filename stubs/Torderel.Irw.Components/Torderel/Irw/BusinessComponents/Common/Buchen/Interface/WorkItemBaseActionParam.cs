// Stands in for the class WorkItemBaseActionParam of the product outside the repository; only what the Buchen/Fibu parts use:
// the action's key and the state it injects into the work item that carries the action out.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class WorkItemBaseActionParam
    {
        public WorkItemBaseActionParam()
        {
        }

        public WorkItemBaseActionParam(object a1)
        {
            ActionKey = a1 as string;
        }

        public string ActionKey { get; private set; }

        /// <summary>The state values by key, for the work item the action starts.</summary>
        public Dictionary<string, object> InjectedState { get; } = new Dictionary<string, object>();
    }
}
