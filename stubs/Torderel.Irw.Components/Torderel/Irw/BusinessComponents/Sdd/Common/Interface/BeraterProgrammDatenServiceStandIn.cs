// Stands in for the product service behind IBeraterProgrammDatenService (outside the repository): the consultant's (firm's)
// programme data, the rows of the firm context's client and year in torderel.u_irw_BeraterProgrammDaten (base chart of
// accounts, account length, three-level chart); a firm without a row has none (its callers then use their defaults).
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Service(typeof(IBeraterProgrammDatenService), AddOnDemand = true)]
    public class BeraterProgrammDatenServiceStandIn : IBeraterProgrammDatenService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        public dynamic Get(dynamic a1)
        {
            var result = new BeraterProgrammDatenList();
            Context context = a1;
            if (context != null)
            {
                List<IBeraterProgrammDaten> rows = DataAccessService.Read<List<IBeraterProgrammDaten>>(context, StatementService.CreateFilter());
                if (rows != null)
                {
                    result.AddRange(rows);
                }
            }
            return new ServiceResultValueBase<IBeraterProgrammDatenList>(result);
        }
    }
}
