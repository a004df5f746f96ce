// Stands in for the kernel's exception thrown when no workspace carries the work item's DefaultWorkspaceKey.
using System;

namespace Torderel.Irw.Kernel
{
    public class DefaultWorkspaceKeyNotExistsException : Exception
    {
        public DefaultWorkspaceKeyNotExistsException()
            : base("No workspace has the DefaultWorkspaceKey.")
        {
        }
    }
}
