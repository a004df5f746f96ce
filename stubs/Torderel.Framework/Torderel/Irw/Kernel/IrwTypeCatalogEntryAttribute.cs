// Stand-in for the kernel's IrwTypeCatalogEntryAttribute: registers a class or interface in the type catalogue.
using System;

namespace Torderel.Irw.Kernel
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class IrwTypeCatalogEntryAttribute : Attribute
    {
        public IrwTypeCatalogEntryAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }
}
