/*
 * Dunning page of the OPOS client settings (a tab of OposMandatendatenView): opens the dunning
 * interest tiers dialog through the controller.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// A tab page with a single link that opens the dunning interest tier dialog. It does not
    /// override BindData, so the base's rebinding on controller data changes leaves it as it is.
    /// </summary>
    public class OposPageMahnwesen : OposMandantendatenViewBase, ISmartPartInfoProvider
    {
        private readonly TabSmartPartInfo tabSmartPartInfo = new TabSmartPartInfo();
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly ExtendedLinkLabel llblMahnzinsstaffel = new ExtendedLinkLabel();

        public OposPageMahnwesen()
        {
            infoProvider.Items.Add(tabSmartPartInfo);
            // Placed at a fixed point rather than docked.
            llblMahnzinsstaffel.Location = new System.Drawing.Point(10, 10);
            llblMahnzinsstaffel.Name = "llblMahnzinsstaffel";
            llblMahnzinsstaffel.LinkClicked += OnMahnzinsstaffelClicked;
            Controls.Add(llblMahnzinsstaffel);
            Name = "OposPageMahnwesen";
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            tabSmartPartInfo.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenMahnwesenTitle");
            // The link text key comes from OposMahnwesenPresentationConstants; the title key is
            // written out in full.
            llblMahnzinsstaffel.TextContent = GetPresentationText(OposMahnwesenPresentationConstants.OposZinsberechnung);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnIsLockedChanged()
        {
            // While the page is locked, the link is disabled.
            llblMahnzinsstaffel.Enabled = !IsLocked;
        }

        private void OnMahnzinsstaffelClicked(object sender, EventArgs e)
        {
            // The dialog is opened by the controller; the page keeps no state of it.
            Controller.ShowMahnzinsstaffelDialog();
        }
    }
}
