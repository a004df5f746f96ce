// Stand-in for the framework's work-item registration: the id under which IWorkItemManager finds
// the work item class.
using System;

namespace Torderel.Framework.WorkItemModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class WorkItemAttribute : Attribute
    {
        public WorkItemAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }

        /// <summary>One instance per parent work item.</summary>
        public bool Singleton { get; set; }

        /// <summary>One instance per application (root work item).</summary>
        public bool GlobalSingleton { get; set; }
    }
}
