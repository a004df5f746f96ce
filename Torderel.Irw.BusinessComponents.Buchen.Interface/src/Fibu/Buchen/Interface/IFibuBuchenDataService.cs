/*
 * Extends IBuchenDataService with per-batch numbering lookups. Two of them take
 * StapelidentifikatorParams, GetNextBelegverweisidentifikator needs only the context, and
 * GetNewOposEingabeE1 takes plain ids without any Context.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IFibuBuchenDataService : IBuchenDataService
  {
    int GetNextBelegidentifikator(Context context, StapelidentifikatorParams param);
    int GetNextPrimanotazaehler(Context context, StapelidentifikatorParams param);
    int GetNextBelegverweisidentifikator(Context context);
    short GetMaxBeleggruppenzaehler(Context context, StapelidentifikatorParams param);
    IOposEingabe GetNewOposEingabeE1(int stapelid, int belegid);
  }
}
