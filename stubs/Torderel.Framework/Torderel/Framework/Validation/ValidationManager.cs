// Stand-in for the framework's validation manager, registered as a host service.
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Validation
{
    [Service(typeof(IValidationManager), AddOnDemand = true)]
    public class ValidationManager : IValidationManager
    {
        private static readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Func<object, string>>> Rules =
            new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Func<object, string>>>();

        public IValidationResultCollection CreateNewValidationResultCollection()
        {
            return new ValidationResultCollection();
        }

        /// <summary>
        /// Adds a rule to a rule set: it returns the message id of a failed check, or null. The
        /// product's rule sets are not part of the stand-in; a set without rules finds no errors.
        /// </summary>
        public static void RegisterRule(string ruleSet, System.Func<object, string> rule)
        {
            System.Collections.Generic.List<System.Func<object, string>> list;
            if (!Rules.TryGetValue(ruleSet, out list))
            {
                list = new System.Collections.Generic.List<System.Func<object, string>>();
                Rules[ruleSet] = list;
            }
            list.Add(rule);
        }

        public IValidationResultCollection Validate(object item, ValidationParameters parameters)
        {
            IValidationResultCollection results = CreateNewValidationResultCollection();
            System.Collections.Generic.List<System.Func<object, string>> list;
            if (parameters != null && parameters.RuleSet != null && Rules.TryGetValue(parameters.RuleSet, out list))
            {
                foreach (System.Func<object, string> rule in list)
                {
                    string messageId = rule(item);
                    if (messageId != null)
                    {
                        results.CreateNewValidationResult(messageId);
                    }
                }
            }
            return results;
        }
    }
}
