// Stands in for the standard UI's help explorer work item (the product's help tool window; not part
// of the repository, and nothing here implements it).
namespace Torderel.Irw.SystemComponents.StandardUI.Interface
{
    public interface IHelpExplorerWorkItem
    {
        void RegisterSmartPartForHelp(object smartPart);

        void CreateToolWindow(object smartPart);
    }
}
