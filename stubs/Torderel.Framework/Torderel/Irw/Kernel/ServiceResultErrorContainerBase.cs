// Stand-in for the kernel's service result that carries the validation results (errors) of a call.
using System;
using Torderel.Framework.Validation;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultErrorContainerBase : ServiceResultBase
    {
        public ServiceResultErrorContainerBase(IValidationManager validationManager)
        {
            ErrorContainer = validationManager != null
                ? validationManager.CreateNewValidationResultCollection()
                : new ValidationResultCollection();
        }

        public IValidationResultCollection ErrorContainer { get; set; }
    }
}
