// Stand-in for the kernel's service result with validation results and refresh information.
using System;
using Torderel.Framework.Validation;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultErrorContainerRefreshInfoBase : ServiceResultErrorContainerBase
    {
        public ServiceResultErrorContainerRefreshInfoBase(IValidationManager validationManager)
            : base(validationManager)
        {
            RefreshInfo = new RefreshInfo();
        }

        public RefreshInfo RefreshInfo { get; set; }
    }
}
