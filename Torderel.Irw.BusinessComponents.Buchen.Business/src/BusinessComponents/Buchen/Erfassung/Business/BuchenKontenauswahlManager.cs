/*
 * Gives booking screens one shared account-selection work item. The work item is looked up by type
 * name under the caller's top-level work item and then cached in this manager. The cached item is
 * reused until it reports Closed, and only then is a new one fetched.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface;
using Torderel.Irw.Kernel;
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    /// <summary>
    /// Manager für die Kontenauswahl in der BC Buchen
    /// </summary>
    [Service(typeof(IBuchenKontenauswahlManager), AddOnDemand = true)]
    public class BuchenKontenauswahlManager : IBuchenKontenauswahlManager
    {
        private IKontenauswahlWorkItem _kontenauswahlWorkItem;

        /// <summary>
        /// Gets or sets the work item manager.
        /// </summary>
        [ServiceDependency(Type = typeof(IWorkItemManager))]
        public IWorkItemManager WorkItemManager { get; set; }




        /// <summary>
        /// Gets the kontenauswahl work item.
        /// </summary>
        /// <returns></returns>
        public IKontenauswahlWorkItem GetKontenauswahlWorkItem(WorkItemBase workItemBase)
        {
            // The caller, its Context and its TopLevelWorkItem are all checked before use, because
            // the lookup and the context assignment below depend on them.
            Guard.ArgumentNotNull(workItemBase, "workItemBase");
            Guard.ArgumentNotNull(workItemBase.Context, "workItemBase.Context");
            Guard.ArgumentNotNull(workItemBase.TopLevelWorkItem, "workItemBase.TopLevelWorkItem");

            // A fresh item is fetched only when none is cached or the cached one is closed. A
            // reused item keeps the Context it was given when it was fetched, even if a later
            // caller passes a different one.
            if (_kontenauswahlWorkItem == null || 
                _kontenauswahlWorkItem.Status == WorkItemStatus.Closed)
            {
                // The cast with as yields null when the manager returns nothing or an object of
                // another type. That null case leads to the TypeLoadException below.
                _kontenauswahlWorkItem = WorkItemManager.GetWorkItem(workItemBase.TopLevelWorkItem, "Torderel.Irw.BusinessComponents.Common.Kontenauswahl.KontenauswahlWorkItem") as IKontenauswahlWorkItem;

                if (_kontenauswahlWorkItem != null)
                    _kontenauswahlWorkItem.Context = workItemBase.Context;

                else
                    throw new TypeLoadException("Torderel.Irw.BusinessComponents.Common.Kontenauswahl.KontenauswahlWorkItem");
            }

            return _kontenauswahlWorkItem;
        }
    }
}
