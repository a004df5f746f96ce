using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Service to access an up to date data reference for steuersatz and optionally konto
  /// </summary>
  public interface IAnzahlungenDataService
  {
    /// <summary>
    /// Liefert die von 'param' bestimmte Liste von Anzahlungssätzen.
    /// </summary>
    /// <param name="context">Kontext</param>
    /// <param name="param">Nach welchen Anzahlungssätzen gesucht werden soll.</param>    
    ServiceResultValueBase<IKontoblattBewegungAnzahlungenList> GetAnzahlungsbewegungen(Context context, AnzahlungenKonfig param);
  }
}
