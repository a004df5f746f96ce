// Stand-in for the framework's work-item manager: creates the work item registered under an id
// with [WorkItem(id)] as a child of the given parent.
namespace Torderel.Framework.WorkItemModel
{
    public interface IWorkItemManager
    {
        WorkItem GetWorkItem(WorkItem parent, string workItemId);

        WorkItem GetWorkItem(string workItemId);
    }
}
