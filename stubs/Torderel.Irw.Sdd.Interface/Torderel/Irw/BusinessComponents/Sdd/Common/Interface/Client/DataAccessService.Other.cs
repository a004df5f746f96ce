// Stand-in part: members of the shared IDataAccessService that the Sdd stand-in client does not offer.
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public partial class DataAccessService
    {
        dynamic IDataAccessService.ExecuteReader(params object[] args)
        {
            throw new NotSupportedException("The Sdd stand-in client does not offer IDataAccessService.ExecuteReader.");
        }

        dynamic IDataAccessService.GetInternalDataAccessInfo(params object[] args)
        {
            throw new NotSupportedException("The Sdd stand-in client does not offer IDataAccessService.GetInternalDataAccessInfo.");
        }

        int IDataAccessService.GetTransactionNumber(Context context)
        {
            throw new NotSupportedException("The Sdd stand-in client does not offer IDataAccessService.GetTransactionNumber.");
        }

        int IDataAccessService.GetTransactionNumber(DatabaseInfo databaseInfo, int mdtId)
        {
            throw new NotSupportedException("The Sdd stand-in client does not offer IDataAccessService.GetTransactionNumber.");
        }
    }
}
