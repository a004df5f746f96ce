// Stands in for the product service behind IBelegkategorieService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService
{
    [Service(typeof(IBelegkategorieService), AddOnDemand = true)]
    public class BelegkategorieServiceStandIn : IBelegkategorieService
    {
        public dynamic GetBelegkategorien(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IBelegkategorieService.GetBelegkategorien: the product component is not available here");
        }
    }
}
