// Stand-in for the framework's service registration attribute: marks a class that the host's service
// container creates when the registered type is first asked for (see ServiceCollection).
using System;

namespace Torderel.Framework.PlugInModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public ServiceAttribute() { }

        public ServiceAttribute(Type registerAs)
        {
            RegisterAs = registerAs;
        }

        /// <summary>The type the service is found under; the class itself when null.</summary>
        public Type RegisterAs { get; set; }

        /// <summary>Created on first request (the host creates every [Service] class on demand).</summary>
        public bool AddOnDemand { get; set; }
    }
}
