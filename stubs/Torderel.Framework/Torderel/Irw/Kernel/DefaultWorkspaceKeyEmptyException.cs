// Stands in for the kernel's exception thrown when a work item is run without a DefaultWorkspaceKey.
using System;

namespace Torderel.Irw.Kernel
{
    public class DefaultWorkspaceKeyEmptyException : Exception
    {
        public DefaultWorkspaceKeyEmptyException(string source)
            : base("DefaultWorkspaceKey is empty: " + source)
        {
        }
    }
}
