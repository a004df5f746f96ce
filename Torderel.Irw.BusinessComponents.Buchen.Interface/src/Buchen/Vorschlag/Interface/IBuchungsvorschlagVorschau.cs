/*
 * Declares one operation that works on a batch given as an IBuchungsstapelView and hands back only
 * a WorkItemResult; no other data returns through the signature.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
  public interface IBuchungsvorschlagVorschau
  {
    /// <summary>
    /// Runs the supplied items.
    /// </summary>
    /// <param name="Stapel">View of the relevant batch</param>
    /// <returns>Result of the work item</returns>
    WorkItemResult RunWithResult(IBuchungsstapelView Stapel);
  }
}
