// Stands in for the members of the context service (IContextService) that only the Buchen/Fibu parts call:
// the contexts of the client's special bookkeepings and the industry-solution data. They read the client
// administration database, which is not available here, and say so.
using System;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.Kernel
{
    public static class ContextServiceBuchenExtensions
    {
        public static Context CreateContextSkr(this IContextService service, DatabaseInfo databaseInfo, short skrNr, int skrJahr)
        {
            throw new NotSupportedException("IContextService.CreateContextSkr: the client administration is not available here");
        }

        public static Context CreateContextNR(this IContextService service, Context context)
        {
            throw new NotSupportedException("IContextService.CreateContextNR: the client administration is not available here");
        }

        public static Context CreateContextBmjFJ(this IContextService service, Context context)
        {
            throw new NotSupportedException("IContextService.CreateContextBmjFJ: the client administration is not available here");
        }

        public static ServiceResultValueErrorContainerBase<IBranchenloesungsDatenList> ReadBranchenloesungsdatenSsdList(this IContextService service, DatabaseInfo databaseInfo, int branchenloesungsId, short skrNr, short skrJahr)
        {
            throw new NotSupportedException("IContextService.ReadBranchenloesungsdatenSsdList: the client administration is not available here");
        }
    }
}
