/*
 * Adds two int lookups to IBuchenDataService, both keyed by StapelidentifikatorParams, each named
 * as the next value within that batch.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface
{
  public interface IAhkBuchenDataService : IBuchenDataService
  {
    int GetNextPrimanotazaehler(Context context, StapelidentifikatorParams param);
    int GetNextAhkBelegidentifikator(Context context, StapelidentifikatorParams param);
  }
}
