/*
 * Opens the AllgemeineMdtDaten editor in the adapter dialog, titled from a resource text, and
 * validates only AllgemeineMdtDaten objects.
 */
using System;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;
using System.Runtime.Versioning;
using Torderel.Framework.ActionModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [ActionContext("WorkItem")]
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.IrwAllgemeineMdtDatenWorkItem", GlobalSingleton = true)]
    public class IrwAllgemeineMdtDatenWorkItem : SddPlugInAdapterWorkItem
    {
        /// <summary>
        /// Every type except AllgemeineMdtDaten is skipped, so for example a Bereich object is
        /// never validated here.
        /// </summary>
        protected override bool IgnoreType(string typeName)
        {
            if (typeName == null)
            {
                throw new ArgumentNullException("typeName");
            }
            return !typeName.Equals("AllgemeineMdtDaten");
        }

        /// <summary>
        /// The key, title and hard validation flag must be set before base.OnRunStarted, which
        /// needs WorkItemKey. A missing resource gives an empty title.
        /// </summary>
        protected override void OnRunStarted()
        {
            this.WorkItemKey = "Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenWorkItem";
            var presentation = this.GetPresentation("Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.AllgemeineMdtDaten", "Irw.ApplicationComponents.Sdd.ResourceData");
            this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Title"] = presentation != null ? presentation.Text : string.Empty;
            this.SddDataManager.ValidationTypeHardAllgemeineMdtDaten = true;
            base.OnRunStarted();
        }
    }
}
