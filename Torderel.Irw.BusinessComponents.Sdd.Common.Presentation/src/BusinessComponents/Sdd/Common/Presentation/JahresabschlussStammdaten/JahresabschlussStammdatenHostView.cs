/*
 * The year-end master data page (Jahresabschluss): a deck workspace in which the host work item
 * shows the page of its one area, or the tab host view with one tab per area when the client has
 * several. The workspace carries the name under which JahresabschlussStammdatenHostWorkItem and its
 * children look it up.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresabschlussStammdaten
{
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussStammdatenHostSmartPart")]
    public sealed class JahresabschlussStammdatenHostView : SddViewBase, ISmartPartInfoProvider
    {
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly DeckWorkspace deckWorkspace = new DeckWorkspace();
        private JahresabschlussStammdatenHostController controller;

        public JahresabschlussStammdatenHostView()
        {
            deckWorkspace.Name = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussWorkspace";
            deckWorkspace.Dock = DockStyle.Fill;
            Controls.Add(deckWorkspace);
            Size = new System.Drawing.Size(614, 446);
            Dock = DockStyle.Fill;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        [CreateNew]
        public JahresabschlussStammdatenHostController Controller
        {
            get { return controller; }
            set { controller = value; base.Controller = value; }
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            windowSmartPartInfo.Title = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.Title);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }
    }
}
