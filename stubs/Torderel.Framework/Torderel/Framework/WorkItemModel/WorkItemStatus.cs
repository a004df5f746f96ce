// Stand-in for the framework's work-item life-cycle states.
namespace Torderel.Framework.WorkItemModel
{
    public enum WorkItemStatus
    {
        Inactive,
        Running,
        Closed,
        Terminated
    }
}
