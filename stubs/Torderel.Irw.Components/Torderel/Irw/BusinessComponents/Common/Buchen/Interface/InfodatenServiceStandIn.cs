// Stands in for the product service behind IInfodatenService (outside the repository): facts about the client's booking
// state. The stand-in client keeps no year-end processing codes, so no area has a processing code (Vkz) opened.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IInfodatenService), AddOnDemand = true)]
    public class InfodatenServiceStandIn : IInfodatenService
    {
        public ServiceResultValueBase<DateTime> GetHoechstesDatumGebuchtBis(Context context, InfodatenParams parameters)
        {
            throw new NotSupportedException("IInfodatenService.GetHoechstesDatumGebuchtBis: the product component is not available here");
        }

        /// <summary>The highest opened processing code per area: none here.</summary>
        public dynamic GetHoechstesVkzEroeffnet(dynamic a1 = null, dynamic a2 = null)
        {
            return new ServiceResultValueBase<IHoechstesVkzList>(new HoechstesVkzList());
        }
    }
}
