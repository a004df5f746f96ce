// Stands in for the interface IActionManager of the product outside the repository; what the parts use (the host's ActionManager implements it).
using System;
using System.Collections.Generic;

namespace Torderel.Framework.ActionModel
{
    public interface IActionManager
    {
        /// <summary>The action with the id when a target handles it or it was added, else null.</summary>
        IAction GetAction(string actionId);

        IAction AddNewAction(string actionId);

        /// <summary>Asks the status of every action and shows it on the action sources.</summary>
        void QueryStatus();

        void QueryStatus(object context);

        void UpdateActionStatusRoutes();

        void UpdateActionStatusRoutes(object context);

        void UpdateActionTargetRoutes();

        void UpdateActionTargetRoutes(object context);
    }
}
