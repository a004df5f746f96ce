// Stands in for the action parameters of the framework's action manager as the Buchen quick correction
// uses them: a parameter object handed to an action (ActionParameter.Handed, read by the action's target
// while it runs) and taken away again.
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Framework.ActionModel
{
    public static class ActionManagerBuchenExtensions
    {
        public static ActionParameter AddNewActionParameter(this IActionManager actionManager, string actionKey, object sender, object target, object parameter)
        {
            var actionParameter = new ActionParameter { ActionKey = actionKey, Sender = sender, Target = target, Parameter = parameter };
            ActionParameter.Hand(actionParameter);
            return actionParameter;
        }

        public static void RemoveActionParameter(this IActionManager actionManager, ActionParameter actionParameter)
        {
            ActionParameter.TakeAway(actionParameter);
        }
    }
}
