// Stands in for the product service behind IOposStammdatenService (outside the repository): the client's payment terms
// are the rows of the booking database's torderel.u_irw_Zahlungsbedingung for the context's client and year
// (Torderel.Irw.BusinessComponents.Buchen.Business/sql/buchen_skonto.sql), by number.
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    [Service(typeof(IOposStammdatenService), AddOnDemand = true)]
    public class OposStammdatenServiceStandIn : IOposStammdatenService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        public dynamic Get<T>(dynamic a1, dynamic a2)
        {
            // The payment terms of the client (read by the cash-discount check and the Sdd OPOS settings).
            if (typeof(T) == typeof(IZahlungsbedingungList))
            {
                Torderel.Irw.Kernel.Context context = a1;
                IExtendedSelectStatement select = StatementService.CreateCompleteExtendedSelectStatement("Zahlungsbedingung");
                select.SortFields.Add(StatementService.CreateExtendedField("Zahlungsbedingung", "ZahlBedNr"), SortOrder.Ascending);
                return new Torderel.Irw.Kernel.ServiceResultValueBase<IZahlungsbedingungList>(DataAccessService.Read<IZahlungsbedingungList>(context, select));
            }
            throw new NotSupportedException("IOposStammdatenService.Get: the product component is not available here");
        }

        public dynamic GetServiceParams()
        {
            return new OposStammdatenServiceParams();
        }
    }
}
