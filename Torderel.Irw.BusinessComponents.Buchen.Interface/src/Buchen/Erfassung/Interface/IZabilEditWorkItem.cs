/*
 * Runs the editor for a given IZabilErweiterungList and returns a WorkItemResult.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IZabilEditWorkItem
    {
		WorkItemResult RunWithZabilErweiterungList(IZabilErweiterungList zabilErweiterungList);
    }
}
