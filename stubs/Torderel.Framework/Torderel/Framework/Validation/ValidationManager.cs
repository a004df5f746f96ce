// Stand-in for the framework's validation manager, registered as a host service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Validation
{
    [Service(typeof(IValidationManager), AddOnDemand = true)]
    public class ValidationManager : IValidationManager
    {
        public IValidationResultCollection CreateNewValidationResultCollection()
        {
            return new ValidationResultCollection();
        }

        /// <summary>
        /// The rules of the set: the static methods of the loaded assemblies marked [RuleSet(name)];
        /// a set without rules finds no errors.
        /// </summary>
        private static IEnumerable<MethodInfo> Rules(string ruleSet)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => m.GetCustomAttributes(typeof(RuleSetAttribute), false).Cast<RuleSetAttribute>().Any(a => a.Name == ruleSet));
        }

        public IValidationResultCollection Validate(object item, ValidationParameters parameters)
        {
            IValidationResultCollection results = CreateNewValidationResultCollection();
            if (parameters != null && parameters.RuleSet != null)
            {
                foreach (MethodInfo rule in Rules(parameters.RuleSet))
                {
                    string messageId = (string)rule.Invoke(null, new[] { item });
                    if (messageId != null)
                    {
                        IValidationResult result = results.CreateNewValidationResult(messageId);
                        result.ParentItem = item;
                        results.Add(result);
                        if (parameters.StopOnFirstError)
                        {
                            break;
                        }
                    }
                }
            }
            return results;
        }
    }
}
