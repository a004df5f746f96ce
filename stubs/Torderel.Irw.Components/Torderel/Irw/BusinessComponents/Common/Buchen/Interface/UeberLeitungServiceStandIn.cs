// Stands in for the product service behind IUeberLeitungService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IUeberLeitungService), AddOnDemand = true)]
    public class UeberLeitungServiceStandIn : IUeberLeitungService
    {
        public dynamic GetUeberleitungTab(dynamic a1, dynamic a2, dynamic a3)
        {
            throw new NotSupportedException("IUeberLeitungService.GetUeberleitungTab: the product component is not available here");
        }

        public dynamic GetUeberleitungVerwaltungTab(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IUeberLeitungService.GetUeberleitungVerwaltungTab: the product component is not available here");
        }
    }
}
