using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
  /// <summary>
  /// Hilfsklasse für Hook-Implementierung zusätzliche Delta-Auftraege
  /// </summary>
  internal class BestandsdiensteHookHelper
  {
    #region Speziell

    /// <summary>
    /// Method reference that will be executed after the method DeltaAuftragCreationService.CreateDeltaAuftragCollection has been executed on the server.
    /// </summary>
    internal DeltaAuftragCollectionCallback CallAtEndOfExecution { get; set; }
    /// <summary>
    /// Object that can be used by the client programmer at own discrection.
    /// </summary>
    internal object Parent { get; set; }
    /// <summary>
    /// Object that can be used by the client programmer at own discrection.
    /// </summary>
    internal object Param1 { get; set; }
    /// <summary>
    /// Object that can be used by the client programmer at own discrection.
    /// </summary>
    internal object Param2 { get; set; }
    /// <summary>
    /// Object that can be used by the client programmer at own discrection.
    /// </summary>
    internal object Param3 { get; set; }

    /// <summary>
    /// Signatur eines Callback für den Hook HookBeforeCreateDeltaAuftragCollection
    /// </summary>
    /// <param name="hlp">Hilfsklasse mit Parent, Param1, Param2 und Param3</param>
    /// <param name="mappe">Aktuelle DeltaAuftragCollection-Instanz (bei Writeback instanz_log)</param>
    /// <param name="srbd"> Aktuelles ServiceResult-Objekt</param>
    /// <returns>ServiceResult des Hooks</returns>
    internal delegate ServiceResultBestandsdienste DeltaAuftragCollectionCallback(BestandsdiensteHookHelper hlp, DeltaAuftragCollection mappe, ServiceResultBestandsdienste srbd);
    #endregion Speziell
  }
}
