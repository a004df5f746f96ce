// Stand-in part: members of the shared IContextService that the Sdd stand-in client does not offer.
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public partial class ContextService
    {
        dynamic IContextService.CreateContextBmj(params object[] args)
        {
            throw new NotSupportedException("The Sdd stand-in client does not offer IContextService.CreateContextBmj.");
        }

        dynamic IContextService.CreateContextKanzlei(params object[] args)
        {
            throw new NotSupportedException("The Sdd stand-in client does not offer IContextService.CreateContextKanzlei.");
        }
    }
}
