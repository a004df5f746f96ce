using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Service for access to summen-ausgaben-data.
  /// </summary>
  public interface ISusaEinerBuchungService
  {
    /// <summary>
    /// Get the summen-ausgaben-list.
    /// </summary>
    /// <param name="context">context for the operation</param>
    /// <param name="param">Parameter for getting summen-Ausgaben-list</param>
    /// <param name="bp">Bereichsparameter</param>
    /// <returns>summen-ausgaben-list</returns>
    ServiceResultValueBase<ISuSaEinerBuchungList> GetList(Context context, SusaEinerBuchungParams param, BereichParams bp);
  }
}
