/*
 * Work item with two entry points, Run and CheckOposSaldenSpaeter, around settable Context,
 * message suppression and WorkItemResult.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Interface to access OposSaldenSpaeter workitem
    /// </summary>
    public interface IOposSaldenSpaeterWorkItem
    {
        bool SuppressMessage { get; set; }
        void CheckOposSaldenSpaeter();
        Context Context { get; set; }
        WorkItemResult WorkItemResult { get; set; }
        void Run();
    }
}
