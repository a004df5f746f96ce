// Stand-in for the framework's validation manager, registered as a host service.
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
    }
}
