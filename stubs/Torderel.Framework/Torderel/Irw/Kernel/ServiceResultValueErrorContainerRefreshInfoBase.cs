// Stand-in for the kernel's service result with a value, validation results and refresh information.
using System;
using Torderel.Framework.Validation;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultValueErrorContainerRefreshInfoBase<T> : ServiceResultErrorContainerRefreshInfoBase
    {
        public ServiceResultValueErrorContainerRefreshInfoBase(IValidationManager validationManager)
            : base(validationManager)
        {
        }

        public ServiceResultValueErrorContainerRefreshInfoBase(IValidationManager validationManager, T value)
            : base(validationManager)
        {
            Value = value;
        }

        public T Value { get; set; }
    }
}
