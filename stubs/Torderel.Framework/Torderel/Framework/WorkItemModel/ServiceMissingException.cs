// Stand-in for the framework's error when a required service is not available.
using System;

namespace Torderel.Framework.WorkItemModel
{
    public class ServiceMissingException : Exception
    {
        public ServiceMissingException(Type serviceType)
            : base("Service " + serviceType.FullName + " is not available.")
        {
            ServiceType = serviceType;
        }

        public Type ServiceType { get; private set; }
    }
}
