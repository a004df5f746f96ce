// Stand-in for the accounting component's implementation manager: registers the SQL data access
// service in its work item.
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Common
{
    public class IrwSpecificImplementationManager : IIrwSpecificImplementationManager
    {
        private readonly WorkItem workItem;

        public IrwSpecificImplementationManager(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void RegisterInstances()
        {
            workItem.Services.Add<ISqlDataAccessService>(new SqlDataAccessService());
        }
    }
}
