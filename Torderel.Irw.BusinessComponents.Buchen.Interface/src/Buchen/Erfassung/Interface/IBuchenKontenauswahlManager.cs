/*
 * Manager with one member, which returns an IKontenauswahlWorkItem for the WorkItemBase passed in.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Manager zur Bereitstellung von Kontenauswahl-Arbeitsobjekten
    /// </summary>
    public interface IBuchenKontenauswahlManager
    {
        IKontenauswahlWorkItem GetKontenauswahlWorkItem(WorkItemBase workItemBase);
    }
}
