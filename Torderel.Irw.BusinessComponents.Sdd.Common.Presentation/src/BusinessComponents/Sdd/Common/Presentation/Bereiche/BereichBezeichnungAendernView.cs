/*
 * The dialog "rename an area": shows the area and lets the user edit its free name. The name is
 * bound to the copy of the area that the controller keeps as ChangedBereich; OK and Cancel run the
 * accept and close actions of BereichBezeichnungAendernWorkItem, which writes the name through the
 * section manager. OK is enabled only for a name that the section manager's rules allow.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Bereiche
{
    using System;
    using System.Windows.Forms;
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Windows.Forms;

    /// <summary>
    /// View of <see cref="BereichBezeichnungAendernController"/>.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernSmartPart")]
    [ActionContext("View")]
    public class BereichBezeichnungAendernView : BereichViewBase, ISmartPartInfoProvider
    {
        private BereichBezeichnungAendernController controller;
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        /// <summary>
        /// A 2-by-3 table: labels in column 0, fields in column 1, and the button row in column 1
        /// of the last row.
        /// </summary>
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        private readonly Label lblBereich = new Label();
        private readonly ExtendedTextBox txtBereich = new ExtendedTextBox();
        private readonly Label lblBezeichnung = new Label();
        private readonly ExtendedTextBox txtBezeichnung = new ExtendedTextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public event EventHandler ButtonOkClick;

        /// <summary>
        /// Builds the table layout, wires OK to the event that the accept action listens to, and
        /// sets the modal window options.
        /// </summary>
        public BereichBezeichnungAendernView()
        {
            txtBezeichnung.Name = "txtBezeichnung";
            btnOK.Name = "btnOK";
            btnCancel.Name = "btnCancel";
            layout.ColumnCount = 2;
            layout.RowCount = 3;
            layout.Dock = DockStyle.Fill;
            layout.AutoSize = true;
            layout.Padding = new Padding(12);
            lblBereich.AutoSize = true;
            lblBezeichnung.AutoSize = true;
            // The area is shown for reference only; only the free name can be edited.
            txtBereich.ReadOnly = true;
            txtBereich.Width = 250;
            txtBezeichnung.Width = 250;
            // Limits the free name to 40 characters as it is typed.
            txtBezeichnung.MaxLength = 40;
            btnOK.AutoSize = true;
            btnCancel.AutoSize = true;
            btnOK.Click += delegate { OnButtonOkClick(); };
            // With RightToLeft flow, the first control added sits at the right edge. Cancel
            // therefore ends up rightmost with OK to its left.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            layout.Controls.Add(lblBereich, 0, 0);
            layout.Controls.Add(txtBereich, 1, 0);
            layout.Controls.Add(lblBezeichnung, 0, 1);
            layout.Controls.Add(txtBezeichnung, 1, 1);
            layout.Controls.Add(buttons, 1, 2);
            Controls.Add(layout);
            AutoSize = true;

            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.MinimizeBox = false;
            windowSmartPartInfo.AcceptButton = btnOK;
            windowSmartPartInfo.CancelButton = btnCancel;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        /// <summary>
        /// The setter also sets base.Controller so that BereichViewBase works with the same
        /// instance.
        /// </summary>
        [CreateNew]
        public BereichBezeichnungAendernController Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                base.Controller = value;
            }
        }

        /// <summary>
        /// Returns the view, since ButtonOkClick, ButtonOkEnabled and ButtonOkVisible are members
        /// of the view, not of btnOK.
        /// </summary>
        [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernAcceptDialog", "ButtonOkClick",
            Executable = "ButtonOkEnabled", Visible = "ButtonOkVisible")]
        public object ButtonOk
        {
            get { return this; }
        }

        /// <summary>
        /// Here the button itself is the source, so the close action reads its own Click, Enabled
        /// and Visible members.
        /// </summary>
        [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendernCloseDialog", "Click",
            Executable = "Enabled", Visible = "Visible")]
        public object ButtonCancel
        {
            get { return btnCancel; }
        }

        /// <summary>OK is enabled when the action allows it and the entered name is valid.</summary>
        public bool ButtonOkEnabled
        {
            get { return btnOK.Enabled; }
            // Setting false always disables OK, while setting true enables it only if IsNameValid
            // passes. The getter therefore reports false for an invalid name even when the action
            // would allow it.
            set { btnOK.Enabled = value && IsNameValid(); }
        }

        public bool ButtonOkVisible
        {
            get { return btnOK.Visible; }
            set { btnOK.Visible = value; }
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            // The area is labelled with the caption for the purpose of accounting, because
            // txtBereich shows that purpose's display text.
            lblBereich.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionRechnungslegungszweck", "Irw.ApplicationComponents.Sdd.ResourceData") + @":";
            lblBezeichnung.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionBezeichnung", "Irw.ApplicationComponents.Sdd.ResourceData") + @":";
            btnOK.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK", "Irw.ApplicationComponents.Sdd.ResourceData");
            btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel", "Irw.ApplicationComponents.Sdd.ResourceData");
            windowSmartPartInfo.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichBezeichnungAendern", "Irw.ApplicationComponents.Sdd.ResourceData");
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtBereich.Text = Controller.SelectedBereich.RechnungslegungszweckDisplayText;
            // The name is bound to BezBereichFrei of the controller's copy, and with
            // OnPropertyChanged each edit is written to that copy at once.
            txtBezeichnung.DataBindings.Add("Text", Controller.ChangedBereich.Bereich, "BezBereichFrei", true, DataSourceUpdateMode.OnPropertyChanged);
            // QueryStatus makes the action manager check the accept action again. That sets
            // ButtonOkEnabled once more, so OK follows IsNameValid while the user types.
            txtBezeichnung.TextChanged += delegate
            {
                // ActionManager may not be set yet when the text first changes, so the status
                // query is skipped then.
                if (ActionManager != null)
                {
                    ActionManager.QueryStatus(this);
                }
            };
        }

        /// <summary>
        /// Before the controller or its copy exists, this returns true and leaves OK to the action
        /// alone. Otherwise the controller judges the typed text against the area's purpose of
        /// accounting.
        /// </summary>
        private bool IsNameValid()
        {
            return Controller == null || Controller.ChangedBereich == null
                || Controller.IsSectionCaptionValid(Controller.ChangedBereich.Bereich.Rechnungslegungszweck, txtBezeichnung.Text);
        }

        private void OnButtonOkClick()
        {
            // The binding writes the name on each change; the name is taken once more in case the
            // last edit has not reached the area yet.
            Controller.ChangedBereich.Bereich.BezBereichFrei = txtBezeichnung.Text;
            // The local copy means the null check and the call use the same handler list.
            EventHandler handler = ButtonOkClick;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
