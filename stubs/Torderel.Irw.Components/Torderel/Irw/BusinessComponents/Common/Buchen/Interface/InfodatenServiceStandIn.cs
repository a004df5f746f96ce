// Stands in for the product service behind IInfodatenService (outside the repository): facts about the client's booking
// state. The highest processing code (Vkz) opened per area is the client year's current row of
// torderel.u_irw_HoechstesVkz (Torderel.Irw.InventoryCheck.Business/sql/schema.sql) of the booking database.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IInfodatenService), AddOnDemand = true)]
    public class InfodatenServiceStandIn : IInfodatenService
    {
        public ServiceResultValueBase<DateTime> GetHoechstesDatumGebuchtBis(Context context, InfodatenParams parameters)
        {
            throw new NotSupportedException("IInfodatenService.GetHoechstesDatumGebuchtBis: the product component is not available here");
        }

        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        /// <summary>(context, InfodatenParams): the highest opened processing code of each area of the client year.</summary>
        public dynamic GetHoechstesVkzEroeffnet(dynamic a1 = null, dynamic a2 = null)
        {
            Context context = a1;
            return new ServiceResultValueBase<IHoechstesVkzList>(DataAccessService.Read<IHoechstesVkzList>(context, (object)null));
        }
    }
}
