// Stand-in for the framework's IdentifierAttribute: the numeric id of a service interface or operation.
using System;

namespace Torderel.Framework.MVC.Metadata
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class IdentifierAttribute : Attribute
    {
        public IdentifierAttribute(long id)
        {
            Id = id;
        }

        public long Id { get; private set; }
    }
}
