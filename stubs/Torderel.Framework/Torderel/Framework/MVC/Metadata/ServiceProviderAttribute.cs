// Stand-in for the framework's ServiceProviderAttribute: the provider number of a service interface.
using System;

namespace Torderel.Framework.MVC.Metadata
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ServiceProviderAttribute : Attribute
    {
        public ServiceProviderAttribute(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }
    }
}
