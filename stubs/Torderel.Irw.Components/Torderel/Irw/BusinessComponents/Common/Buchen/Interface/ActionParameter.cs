// Stands in for the class ActionParameter of the product outside the repository; only what the Buchen/Fibu parts use:
// the parameter object handed to an action, with the action's key, its sender and target, kept while it is handed
// over (Handed) so that the action's target can read it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ActionParameter
    {
        private static readonly List<ActionParameter> handed = new List<ActionParameter>();

        public string ActionKey { get; set; }

        public object Sender { get; set; }

        public object Target { get; set; }

        public object Parameter { get; set; }

        public static void Hand(ActionParameter actionParameter)
        {
            lock (handed)
            {
                handed.Add(actionParameter);
            }
        }

        public static void TakeAway(ActionParameter actionParameter)
        {
            lock (handed)
            {
                handed.Remove(actionParameter);
            }
        }

        /// <summary>The parameter last handed to the action and not yet taken away (null: none).</summary>
        public static ActionParameter Handed(string actionKey)
        {
            lock (handed)
            {
                return handed.LastOrDefault(p => p.ActionKey == actionKey);
            }
        }
    }
}
