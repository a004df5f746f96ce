// Stand-in for the kernel's service result with a value and validation results.
using System;
using Torderel.Framework.Validation;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultValueErrorContainerBase<T> : ServiceResultErrorContainerBase
    {
        public ServiceResultValueErrorContainerBase(IValidationManager validationManager)
            : base(validationManager)
        {
        }

        public ServiceResultValueErrorContainerBase(IValidationManager validationManager, T value)
            : base(validationManager)
        {
            Value = value;
        }

        public T Value { get; set; }
    }
}
