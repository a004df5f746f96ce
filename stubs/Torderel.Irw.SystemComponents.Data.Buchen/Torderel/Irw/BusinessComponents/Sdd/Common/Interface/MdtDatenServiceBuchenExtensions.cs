// Stands in for IMdtDatenService.Get as the Buchen session cache calls it: the client data of the group the
// parameters name, read from the client database, which is not available here.
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public static class MdtDatenServiceBuchenExtensions
    {
        public static dynamic Get(this IMdtDatenService service, Context context, IMdtDatenServiceParams parameters)
        {
            throw new NotSupportedException("IMdtDatenService.Get: the client database is not available here");
        }
    }
}
