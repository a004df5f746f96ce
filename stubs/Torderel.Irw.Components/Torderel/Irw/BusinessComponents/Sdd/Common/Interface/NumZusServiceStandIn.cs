// Stands in for the product service behind INumZusService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it and the Sdd central-client assignment can ask who numbers the central clients: here the
// central client directory (ZMSD) of the stand-in client, see ZentralenMdtZuordnenService.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Service(typeof(INumZusService), AddOnDemand = true)]
    public class NumZusServiceStandIn : INumZusService
    {
        public ServiceResultValueBase<NumZusAnwendungsKennung> GetNumZusAnwendungsKennungFuerZentralenMandant()
        {
            return new ServiceResultValueBase<NumZusAnwendungsKennung>(NumZusAnwendungsKennung.ZMSD);
        }
    }
}
