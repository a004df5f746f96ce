// Stands in for the action parameters of the framework's action manager as the Buchen quick correction
// uses them: a parameter object handed to an action and taken away again.
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Framework.ActionModel
{
    public static class ActionManagerBuchenExtensions
    {
        public static ActionParameter AddNewActionParameter(this IActionManager actionManager, string actionKey, object sender, object target, object parameter)
        {
            return new ActionParameter();
        }

        public static void RemoveActionParameter(this IActionManager actionManager, ActionParameter actionParameter)
        {
        }
    }
}
