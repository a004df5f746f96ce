// Stand-in for the framework's ServiceComponentAttribute: the component number of a service interface.
using System;

namespace Torderel.Framework.MVC.Metadata
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ServiceComponentAttribute : Attribute
    {
        public ServiceComponentAttribute(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }
    }
}
