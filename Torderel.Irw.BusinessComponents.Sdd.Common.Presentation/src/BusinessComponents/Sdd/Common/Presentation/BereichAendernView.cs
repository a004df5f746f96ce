/*
 * The dialog "change an area": shows the area as it is and lets the user choose a new accounting
 * purpose and name, or a later last fiscal year. The choices go to the controller, which edits its
 * copy of the area (ChangedBereich); OK and Cancel run the accept and close actions of
 * BereichAendernWorkItem, which hands the change to the section manager.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// View of <see cref="BereichAendernController"/>.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernSmartPart")]
    [ActionContext("View")]
    public class BereichAendernView : BereichViewBase, ISmartPartInfoProvider
    {
        private const string ResourceData = "Irw.ApplicationComponents.Sdd.ResourceData";
        private BereichAendernController controller;
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly Label lblBisherigerBereich = new Label();
        private readonly TextBox txtBisherigerBereich = new TextBox();
        private readonly Label lblRechnungslegungszweck = new Label();
        private readonly ComboBox cboRechnungslegungszweck = new ComboBox();
        private readonly Label lblBezeichnung = new Label();
        private readonly TextBox txtBezeichnung = new TextBox();
        private readonly Label lblBisWJ = new Label();
        private readonly ComboBox cboBisWJ = new ComboBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public event EventHandler ButtonOkClick;

        /// <summary>
        /// Builds the form by hand: fixed positions, read-only and list-only styles, the OK wiring
        /// and the modal window settings. Texts come later from InitializeResources, and data comes
        /// in OnLoad.
        /// </summary>
        public BereichAendernView()
        {
            cboRechnungslegungszweck.Name = "cboRechnungslegungszweck";
            txtBezeichnung.Name = "txtBezeichnung";
            cboBisWJ.Name = "cboBisWJ";
            btnOK.Name = "btnOK";
            btnCancel.Name = "btnCancel";
            // Shows the area as it is now, so the user may look but not edit.
            txtBisherigerBereich.ReadOnly = true;
            txtBezeichnung.MaxLength = 40;
            // DropDownList lets the user pick only a listed entry. There is no free text that the
            // handlers below would have to parse.
            cboRechnungslegungszweck.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBisWJ.DropDownStyle = ComboBoxStyle.DropDownList;

            // Four rows placed 30 pixels apart, starting at 12: fields at y 12, 42, 72 and 102.
            // After the loop y is 132, so the buttons end up at 138.
            int y = 12;
            foreach (var row in new Control[][]
            {
                new Control[] { lblBisherigerBereich, txtBisherigerBereich },
                new Control[] { lblRechnungslegungszweck, cboRechnungslegungszweck },
                new Control[] { lblBezeichnung, txtBezeichnung },
                new Control[] { lblBisWJ, cboBisWJ }
            })
            {
                row[0].AutoSize = true;
                // The label sits 4 pixels lower than its field so that its text lines up with the
                // text in the box.
                row[0].Location = new Point(12, y + 4);
                row[1].Location = new Point(250, y);
                row[1].Width = 250;
                Controls.AddRange(row);
                y += 30;
            }
            // OK at x 290 and Cancel at x 400, each at least 100 wide, leave a 10 pixel gap
            // between them.
            btnOK.Location = new Point(290, y + 6);
            btnCancel.Location = new Point(400, y + 6);
            btnOK.MinimumSize = btnCancel.MinimumSize = new Size(100, 23);
            btnOK.AutoSize = btnCancel.AutoSize = true;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AutoSize = true;
            // The click does not call the controller directly. It raises ButtonOkClick, the event
            // that the ActionSource on ButtonOk binds to the accept action.
            btnOK.Click += delegate { OnButtonOkClick(); };

            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.MinimizeBox = false;
            windowSmartPartInfo.AcceptButton = btnOK;
            windowSmartPartInfo.CancelButton = btnCancel;
            // Registering the window info here is what lets GetSmartPartInfo hand it to the
            // workspace that shows the dialog.
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        /// <summary>
        /// The setter stores the typed controller and also sets the hidden base property. Members
        /// of BereichViewBase then see the same instance.
        /// </summary>
        [CreateNew]
        public new BereichAendernController Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                base.Controller = value;
            }
        }

        /// <summary>
        /// Returns the view itself, because the named event ButtonOkClick and the properties
        /// ButtonOkEnabled and ButtonOkVisible are members of the view, not of btnOK.
        /// </summary>
        [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernAcceptDialog", "ButtonOkClick",
            Executable = "ButtonOkEnabled", Visible = "ButtonOkVisible")]
        public object ButtonOk
        {
            get { return this; }
        }

        /// <summary>
        /// Here the button itself is the source, so the action reads its own Click, Enabled and
        /// Visible members.
        /// </summary>
        [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernCloseDialog", "Click",
            Executable = "Enabled", Visible = "Visible")]
        public object ButtonCancel
        {
            get { return btnCancel; }
        }

        /// <summary>
        /// Lets the action model enable or disable OK through the view. The getter reports the
        /// button's actual state.
        /// </summary>
        public bool ButtonOkEnabled
        {
            get { return btnOK.Enabled; }
            set { btnOK.Enabled = value; }
        }

        public bool ButtonOkVisible
        {
            get { return btnOK.Visible; }
            set { btnOK.Visible = value; }
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            // Each label gets the text from ResourceData followed by a colon.
            lblBisherigerBereich.Text = GetPresentationText(BereichPresentationConstants.CaptionBisherigerBereich, ResourceData) + @":";
            lblRechnungslegungszweck.Text = GetPresentationText(BereichPresentationConstants.CaptionRechnungslegungszweckNeu, ResourceData) + @":";
            lblBezeichnung.Text = GetPresentationText(BereichPresentationConstants.CaptionBereichsname, ResourceData) + @":";
            lblBisWJ.Text = GetPresentationText(BereichPresentationConstants.CaptionHighestWJ, ResourceData) + @":";
            btnOK.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK", ResourceData);
            btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel", ResourceData);
            windowSmartPartInfo.Title = GetPresentationText(BereichPresentationConstants.CaptionBereichAendern, ResourceData);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Needs Controller to be injected before the view loads, since every step below reads from
        /// it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtBisherigerBereich.Text = Controller.SelectedBereich.RechnungslegungszweckDisplayText;

            // DisplayMember and ValueMember are set before DataSource so that the list binds with
            // them from the start.
            cboRechnungslegungszweck.DisplayMember = "MeaningValue";
            cboRechnungslegungszweck.ValueMember = "InternalValue";
            cboRechnungslegungszweck.DataSource = Controller.Rechnungslegungszwecke;
            byte? purpose = Controller.NewRechnungslegungszweck;
            // The byte? is turned into invariant text to match the string InternalValue of the
            // entries; for example 50 becomes "50". With no value, String.Empty is passed instead
            // of a number.
            cboRechnungslegungszweck.SelectedValue = purpose.HasValue ? purpose.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
            // Attached only after the first selection, so filling the list does not write back
            // into the controller.
            cboRechnungslegungszweck.SelectedIndexChanged += delegate
            {
                var value = cboRechnungslegungszweck.SelectedItem as ISingleValue;
                if (value != null)
                {
                    // Byte.Parse throws for an InternalValue that is not a number from 0 to 255.
                    Controller.NewRechnungslegungszweck = Byte.Parse(value.InternalValue, CultureInfo.InvariantCulture);
                }
            };

            txtBezeichnung.Text = Controller.NewBezeichnung;
            // Each keystroke writes the whole text to NewBezeichnung.
            txtBezeichnung.TextChanged += delegate { Controller.NewBezeichnung = txtBezeichnung.Text; };

            // The years are shown by their begin; choosing one makes its end the new end of the area.
            cboBisWJ.DisplayMember = "BeginDisplayText";
            cboBisWJ.DataSource = Controller.AvailableWJ;
            // Setting DataSource selects the first year. Clearing the selection leaves the box
            // empty when no year ends at NewEnd.
            cboBisWJ.SelectedIndex = -1;
            // The loop does not stop at a match, so if several years have End equal to NewEnd, the
            // last of them stays selected.
            for (int i = 0; i < Controller.AvailableWJ.Count; i++)
            {
                if (Controller.AvailableWJ[i].End == Controller.NewEnd)
                {
                    cboBisWJ.SelectedIndex = i;
                }
            }
            // Attached after the preselection, so the loop above does not change NewEnd.
            cboBisWJ.SelectedIndexChanged += delegate
            {
                var year = cboBisWJ.SelectedItem as WJDisplayItem;
                if (year != null)
                {
                    Controller.NewEnd = year.End;
                }
            };
        }

        private void OnButtonOkClick()
        {
            // Copying the delegate first means the null check and the call use the same handler
            // list.
            EventHandler handler = ButtonOkClick;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
