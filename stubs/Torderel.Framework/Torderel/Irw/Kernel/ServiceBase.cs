// Stand-in for the kernel's base of business services: server-side tracing of failures.
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;

namespace Torderel.Irw.Kernel
{
    public abstract class ServiceBase
    {
        [ServiceDependency(Required = false)]
        public IValidationManager ValidationManager { get; set; }

        protected void ServerTrace(string category, Exception exception)
        {
            Tracer.Error(category, exception);
        }
    }
}
