/*
 * The view of the special settings (Sondereinstellungen) of the client data: its title and
 * description, and a group with its caption and description, from the part's resource texts
 * (SondereinstellungenPresentationConstants). OK and Cancel publish the close topic of its work item.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    using System;
    using System.Windows.Forms;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Windows.Forms;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// A modal dialog that only shows texts. OK and Cancel both just raise
    /// CloseSondereinstellungen; nothing is saved here.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SondereinstellungenSmartPart")]
    public class SondereinstellungenView : UserControl, ISmartPartInfoProvider
    {
        /// <summary>
        /// The resource data name passed along with every key.
        /// </summary>
        private const string ResourceData = "Irw.ApplicationComponents.Sdd.ResourceData";
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly Label lblViewDescription = new Label { Name = "lblViewDescription", AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(12) };
        private readonly GroupBox grpSondereinstellungen = new GroupBox { Name = "grpSondereinstellungen", Dock = DockStyle.Fill };
        private readonly Label lblDescription = new Label { Name = "lblDescription", AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(6) };
        private readonly Button btnOK = new Button { Name = "btnOK" };
        private readonly Button btnCancel = new Button { Name = "btnCancel" };

        public SondereinstellungenView()
        {
            grpSondereinstellungen.Controls.Add(lblDescription);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 34 };
            // With right-to-left flow, Cancel sits rightmost and OK to its left.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            // Docking works through the controls in reverse order of adding. The bottom buttons
            // and the top label therefore take their edges first, and the group, added first,
            // fills the rest.
            Controls.Add(grpSondereinstellungen);
            Controls.Add(lblViewDescription);
            Controls.Add(buttons);
            Size = new System.Drawing.Size(420, 220);
            // Both buttons share the same handler, so the dialog has no separate cancel path.
            btnOK.Click += delegate { Close(); };
            btnCancel.Click += delegate { Close(); };

            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.MinimizeBox = false;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.AcceptButton = btnOK;
            windowSmartPartInfo.CancelButton = btnCancel;
        }

        [EventPublication("topic://Torderel.Irw.Sdd.Common.CloseSondereinstellungen")]
        public event EventHandler CloseSondereinstellungen;

        /// <summary>
        /// The texts are read through this work item, which is injected after construction; that is
        /// why they are set in OnLoad and not in the constructor.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblViewDescription.Text = GetPresentationText(SondereinstellungenPresentationConstants.ViewDescription);
            grpSondereinstellungen.Text = GetPresentationText(SondereinstellungenPresentationConstants.GroupCaption);
            lblDescription.Text = GetPresentationText(SondereinstellungenPresentationConstants.Description);
            btnOK.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK");
            btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel");
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The title is read anew each time the window info is requested.
            windowSmartPartInfo.Title = GetPresentationText(SondereinstellungenPresentationConstants.ViewTitle);
            return windowSmartPartInfo;
        }

        private string GetPresentationText(string key)
        {
            // A work item that is null or not a WorkItemBase yields no presentation, so every text
            // is empty.
            var presentation = WorkItem is WorkItemBase ? ((WorkItemBase)WorkItem).GetPresentation(key, ResourceData) : null;
            return presentation == null ? string.Empty : presentation.Text;
        }

        private void Close()
        {
            // With no subscriber, nothing happens and the dialog stays open.
            if (CloseSondereinstellungen != null)
            {
                CloseSondereinstellungen(this, EventArgs.Empty);
            }
        }
    }
}
