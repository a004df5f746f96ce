// Stand-in for the framework's dependency attribute: the host's builder fills the property or
// parameter with the service of that type from the work item's service container.
using System;

namespace Torderel.Framework.ServiceModel
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class ServiceDependencyAttribute : Attribute
    {
        public ServiceDependencyAttribute()
        {
            Required = true;
        }

        /// <summary>The service type to look up; the property's or parameter's type when null.</summary>
        public Type Type { get; set; }

        /// <summary>When true (default) a missing service is an error, otherwise null is injected.</summary>
        public bool Required { get; set; }
    }
}
