// Stands in for the product service behind IReferenztabellenService (outside the repository): the reference-table
// assignments (reference number, account range) of the context's client year, from torderel.u_irw_RefSysRefTab
// (Torderel.Irw.BusinessComponents.Buchen.Business/sql/standins.sql) of the booking database.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IReferenztabellenService), AddOnDemand = true)]
    public class ReferenztabellenServiceStandIn : IReferenztabellenService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        public dynamic GetReftabZuordnungen_ForView(dynamic a1)
        {
            Context context = a1;
            return new ServiceResultValueBase<IRefSysRefTabList>(DataAccessService.Read<IRefSysRefTabList>(context, (object)null));
        }
    }
}
