// Stands in for the product service behind IOposStammdatenService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    [Service(typeof(IOposStammdatenService), AddOnDemand = true)]
    public class OposStammdatenServiceStandIn : IOposStammdatenService
    {
        public dynamic Get<T>(dynamic a1, dynamic a2)
        {
            // The payment conditions of the stand-in client (read by the Sdd OPOS settings): it keeps
            // none of its own, so the list is empty.
            if (typeof(T) == typeof(IZahlungsbedingungList))
            {
                return new Torderel.Irw.Kernel.ServiceResultValueBase<IZahlungsbedingungList>(new Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.ZahlungsbedingungList());
            }
            throw new NotSupportedException("IOposStammdatenService.Get: the product component is not available here");
        }

        public dynamic GetServiceParams()
        {
            return new OposStammdatenServiceParams();
        }
    }
}
