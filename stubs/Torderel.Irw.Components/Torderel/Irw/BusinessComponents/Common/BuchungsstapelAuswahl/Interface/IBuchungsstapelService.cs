// Stand-in for the booking-batch selection service.
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public interface IBuchungsstapelService
    {
        /// <summary>The batches of the Context's year that match the parameters.</summary>
        ServiceResultValueBase<IStapelList> GetStapelList(Context context, BuchungsstapelReadParams parameters);

        BuchungsstapelReadParams CreateReadParams(Context context, BuchungsstapelFilterParams filter);

        ServiceResultValueBase<bool> ExistsBuchungsstapelAuswahlList(Context context, BuchungsstapelReadParams parameters);

        ServiceResultValueBase<IAhkStapelViewList> GetAhkStapelList(Context context, BuchungsstapelReadParams parameters);

        ServiceResultValueBase<INabuStapelViewList> GetNabuStapelList(Context context, BuchungsstapelReadParams parameters);

        ServiceResultValueBase<IBuchungsstapelViewList> GetBuchungsstapelAuswahlList(Context context, BuchungsstapelReadParams parameters);
    }
}
