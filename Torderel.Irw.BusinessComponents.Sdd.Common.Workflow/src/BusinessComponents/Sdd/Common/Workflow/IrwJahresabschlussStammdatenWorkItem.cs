/*
 * Opens the Jahresabschluss host editor in the adapter dialog with the hard Jahresabschluss
 * validation flag set, and validates only MdtDatenImBereich objects.
 */
using System;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;
using System.Runtime.Versioning;
using Torderel.Framework.ActionModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.IrwJahresabschlussStammdatenWorkItem")]
    [ActionContext("WorkItem")]
    public class IrwJahresabschlussStammdatenWorkItem : SddPlugInAdapterWorkItem
    {
        protected override bool IgnoreType(string typeName)
        {
            if (typeName == null)
            {
                throw new ArgumentNullException("typeName");
            }
            // Every type except MdtDatenImBereich is skipped, so an AllgemeineMdtDaten object is
            // not validated here.
            return !typeName.Equals("MdtDatenImBereich");
        }

        protected override void OnRunStarted()
        {
            // The key, title and flag must be set before base.OnRunStarted, which needs
            // WorkItemKey. A missing resource leaves the title empty.
            this.WorkItemKey = "Torderel.Irw.BusinessComponents.Sdd.Common.JahresabschlussStammdatenHostWorkItem";
            var presentation = this.GetPresentation("Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Jahresabschluss", "Irw.ApplicationComponents.Sdd.ResourceData");
            this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Title"] = presentation != null ? presentation.Text : string.Empty;
            this.SddDataManager.ValidationTypeHardJahresabschluss = true;
            base.OnRunStarted();
        }
    }
}
