// Stand-in for Torderel.Irw.SystemComponents.ServiceProvider.DynamicServiceProvider: Start builds a
// work item, puts the implementation manager into its services and hands it to the caller's
// registration callback; Get then serves from that work item.
using System;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.SystemComponents.ServiceProvider
{
    public class DynamicServiceProvider : IDynamicServiceProvider
    {
        private readonly Action<WorkItem> registerCallback;
        private WorkItem workItem;

        private DynamicServiceProvider(Action<WorkItem> registerCallback)
        {
            this.registerCallback = registerCallback;
        }

        public static IDynamicServiceProvider CreateInstance(string configDirectory, string configFile, string providerName, Action<WorkItem> registerCallback)
        {
            return new DynamicServiceProvider(registerCallback);
        }

        public DatabaseInfo DatabaseInfo { get; set; }

        public void Start()
        {
            WorkItem wi = new WorkItem();
            wi.Services.Add<DatabaseInfo>(DatabaseInfo);
            wi.Services.Add<IIrwSpecificImplementationManager>(new IrwSpecificImplementationManager(wi));
            if (registerCallback != null)
                registerCallback(wi);
            workItem = wi;
        }

        public void Stop()
        {
            workItem = null;
        }

        public T Get<T>()
        {
            if (workItem == null)
                throw new InvalidOperationException("DynamicServiceProvider not started");
            return workItem.Services.Get<T>();
        }
    }
}
