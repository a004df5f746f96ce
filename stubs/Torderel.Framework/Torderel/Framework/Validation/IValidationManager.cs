// Stand-in for the framework's validation manager.
namespace Torderel.Framework.Validation
{
    public interface IValidationManager
    {
        IValidationResultCollection CreateNewValidationResultCollection();

        /// <summary>Runs the rules of the rule set on the object; the failed ones as results (Sdd).</summary>
        IValidationResultCollection Validate(object item, ValidationParameters parameters);
    }
}
