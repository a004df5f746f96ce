/*
 * RunRechAusw turns a RechAuswParam into a RechnungsauswahlResult carrying the new values.
 * PaintOnClose is a read-write flag that guards a move of the dialog on close, so that the move
 * happens only once.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Workitemcontrol zum Bearbeiten der Rechnungsauswahl.
  /// </summary>
  public interface IRechAuswWorkItem
  {
    /// <summary>
    /// Lese die neue 'reinFibuKontonr' und die neue 'reinWkbAufteilungsquote' wieder raus, ... RechnungsauswahlResult
    /// </summary>
    /// <param name="rechAuswParam">RechAuswParam</param>
    /// <returns>Resultat</returns>
    RechnungsauswahlResult RunRechAusw(RechAuswParam rechAuswParam);
    /// <summary>
    /// Unter bei CloseDLG_XXX nach rechtsunten rücken aber nur einmal ausführen!
    /// </summary>
    bool PaintOnClose
    {
      get;
      set;
    }
  }
}
