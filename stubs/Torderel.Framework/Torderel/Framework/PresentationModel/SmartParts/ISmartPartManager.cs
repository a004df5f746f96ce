// Stand-in for the framework's smart-part manager: creates the view registered under a key with
// [SmartPart(key)] in a work item.
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.SmartParts
{
    public interface ISmartPartManager
    {
        ISmartPart AddNewSmartPart(string id, string smartPartKey, WorkItem workItem);

        /// <summary>Creates the view class that implements T in the work item.</summary>
        T AddNewSmartPart<T>(string id, WorkItem workItem);
    }
}
