// Stands in for the product service behind IPrimanotaService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IPrimanotaService), AddOnDemand = true)]
    public class PrimanotaServiceStandIn : IPrimanotaService
    {
        public dynamic GetPrimanotaGruppenUndAbstimmsumme(dynamic a1, dynamic a2, dynamic a3, dynamic a4)
        {
            throw new NotSupportedException("IPrimanotaService.GetPrimanotaGruppenUndAbstimmsumme: the product component is not available here");
        }
    }
}
