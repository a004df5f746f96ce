// Stand-in for the framework's validation manager.
namespace Torderel.Framework.Validation
{
    public interface IValidationManager
    {
        IValidationResultCollection CreateNewValidationResultCollection();
    }
}
