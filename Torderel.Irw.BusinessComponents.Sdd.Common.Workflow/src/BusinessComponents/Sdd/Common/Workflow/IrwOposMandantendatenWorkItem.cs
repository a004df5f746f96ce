/*
 * Opens the Opos editor in the adapter dialog. Unlike the other dialogs, it validates all types
 * except three and sets no hard validation flag.
 */
using System;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;
using System.Runtime.Versioning;
using Torderel.Framework.ActionModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.IrwOposMandantendatenWorkItem")]
    [ActionContext("WorkItem")]
    public class IrwOposMandantendatenWorkItem : SddPlugInAdapterWorkItem
    {
        protected override bool IgnoreType(string typeName)
        {
            if (typeName == null)
            {
                throw new ArgumentNullException("typeName");
            }
            // This is an inverse filter: MdtDatenImBereich, Bereich and AllgemeineMdtDaten are
            // skipped, and any other type, including ExtendedBankVerbindungRechnungsw, is
            // validated.
            return typeName.Equals("MdtDatenImBereich") || typeName.Equals("Bereich") || typeName.Equals("AllgemeineMdtDaten");
        }

        protected override void OnRunStarted()
        {
            // The key must be set before base.OnRunStarted, and a missing resource leaves the
            // title empty.
            this.WorkItemKey = "Torderel.Irw.BusinessComponents.Sdd.Common.OposMandatendatenWorkItem";
            var presentation = this.GetPresentation("Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Opos", "Irw.ApplicationComponents.Sdd.ResourceData");
            this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Title"] = presentation != null ? presentation.Text : string.Empty;
            base.OnRunStarted();
        }

    }
}
