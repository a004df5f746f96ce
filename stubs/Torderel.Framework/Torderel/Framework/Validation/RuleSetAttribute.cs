// Stand-in for the framework's declaration of a validation rule set: marks a rule of the named set.
using System;

namespace Torderel.Framework.Validation
{
    /// <summary>
    /// Marks a public static method <c>string Rule(object item)</c> as a rule of the rule set: it returns
    /// the message id of a failed check, or null. The validation manager runs the rules of the set it
    /// is asked for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class RuleSetAttribute : Attribute
    {
        public RuleSetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
