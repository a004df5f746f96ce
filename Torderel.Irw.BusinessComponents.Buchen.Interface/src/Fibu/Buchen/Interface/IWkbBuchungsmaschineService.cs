/*
 * Adds two operations on WiederkehrendeBuchung data. UpdateWiederkehrendeBuchungList takes a whole
 * list and WiederkehrendeBuchungJahresUebernahme takes WkbBuchungsmaschineParams. Both return
 * errors with refresh information, not values.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IWkbBuchungsmaschineService : IExtenderBuchungsmaschineService
  {
    ServiceResultErrorContainerRefreshInfoBase UpdateWiederkehrendeBuchungList(Context context, IWiederkehrendeBuchungList wiederkehrendeBuchungList);
    ServiceResultErrorContainerRefreshInfoBase WiederkehrendeBuchungJahresUebernahme(Context context, WkbBuchungsmaschineParams param);
  }
}
