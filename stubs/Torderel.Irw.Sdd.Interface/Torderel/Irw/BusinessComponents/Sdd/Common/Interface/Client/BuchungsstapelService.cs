// Stand-in for the booking-batch selection over the stand-in client.
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>The booking batches of the stand-in client: it has none (no Stapel table).</summary>
    [Service(typeof(IBuchungsstapelService), AddOnDemand = true)]
    public class BuchungsstapelService : IBuchungsstapelService
    {
        public ServiceResultValueBase<IStapelList> GetStapelList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<IStapelList>(new StapelList());
        }

        public BuchungsstapelReadParams CreateReadParams(Context context, BuchungsstapelFilterParams filter)
        {
            return new BuchungsstapelReadParams();
        }

        public ServiceResultValueBase<bool> ExistsBuchungsstapelAuswahlList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<bool>(GetStapelList(context, parameters).Value.Count > 0);
        }

        public ServiceResultValueBase<IAhkStapelViewList> GetAhkStapelList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<IAhkStapelViewList>(new AhkStapelViewList());
        }

        public ServiceResultValueBase<INabuStapelViewList> GetNabuStapelList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<INabuStapelViewList>(new NabuStapelViewList());
        }

        public ServiceResultValueBase<IBuchungsstapelViewList> GetBuchungsstapelAuswahlList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<IBuchungsstapelViewList>(new BuchungsstapelViewList());
        }

        private class StapelList : List<IStapel>, IStapelList
        {
        }
    }
}
