// Stand-in for the framework's ValidationParameters: the rule set to run and how far into sub types.
namespace Torderel.Framework.Validation
{
    public class ValidationParameters
    {
        public ValidationParameters(string ruleSet, bool stopOnFirstError, ValidateSubTypes validateSubTypes)
        {
            RuleSet = ruleSet;
            StopOnFirstError = stopOnFirstError;
            ValidateSubTypes = validateSubTypes;
        }

        public string RuleSet { get; private set; }

        public bool StopOnFirstError { get; private set; }

        public ValidateSubTypes ValidateSubTypes { get; private set; }
    }
}
