// Stands in for the product service behind IZusatzInfosService (outside the repository): the additional information of
// the vouchers asked for (BelegKeys; a voucher id below 0: every voucher of the batch), the current rows of the
// context's client and year in torderel.u_irw_ZusatzattributOhneTyp of the booking database.
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface
{
    [Service(typeof(IZusatzInfosService), AddOnDemand = true)]
    public class ZusatzInfosServiceStandIn : IZusatzInfosService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        /// <summary>(context, ZusatzinformationParams): a ServiceResultValueBase of the IZusatzattributOhneTypList.</summary>
        public dynamic Get(dynamic a1, dynamic a2)
        {
            Context context = a1;
            ZusatzinformationParams param = a2;
            if (param.BelegKeys.Count == 0)
                return new ServiceResultValueBase<IZusatzattributOhneTypList>(new ZusatzattributOhneTypList());
            IFilter filter = StatementService.CreateFilter();
            dynamic or = StatementService.CreateOrCondition();
            foreach (BelegKey key in param.BelegKeys)
            {
                dynamic and = StatementService.CreateAndCondition();
                and.Add(StatementService.CreateExtendedField("ZusatzattributOhneTyp", "Stapelidentifikator").Compare(key.Stapelidentifikator, CompareType.Equal));
                if (key.Belegidentifikator > -1)
                    and.Add(StatementService.CreateExtendedField("ZusatzattributOhneTyp", "Belegidentifikator").Compare(key.Belegidentifikator, CompareType.Equal));
                or.Add(and);
            }
            filter.And.Add(or);
            return new ServiceResultValueBase<IZusatzattributOhneTypList>(DataAccessService.Read<IZusatzattributOhneTypList>(context, filter));
        }
    }
}
