/*
 * The payment terms dialog of the open-item settings: due days and cash discount percentage for
 * debtors, edited on a copy of the client's open-item data. OK writes them back through the
 * controller and closes; Cancel only closes.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// A modal dialog whose fields edit a copy of the client's open-item data. Nothing reaches the
    /// original until OK calls SaveView.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposZahlungskonditionenSmartPart")]
    public class OposZahlungskonditionenView : UserControl, ISmartPartInfoProvider
    {
        /// <summary>
        /// Its DataSource is only set in OnLoad. The constructor binds the text boxes to this
        /// source, not to the data, so those bindings take effect once the copy is assigned.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly ExtendedTextBox txtFaelligTage = new ExtendedTextBox();
        private readonly ExtendedTextBox txtSkontoProz = new ExtendedTextBox();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();
        private readonly Label lblFaelligTage = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly Label lblSkontoProz = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        /// <summary>
        /// A new copy is made on each load; Cancel simply drops it.
        /// </summary>
        private IOposMandantendaten copy;

        public OposZahlungskonditionenView()
        {
            // There are three rows: due days, discount percentage, and the button panel, which
            // spans both columns.
            var table = new TableLayoutPanel { ColumnCount = 2, RowCount = 3, Dock = DockStyle.Fill };
            table.Controls.Add(lblFaelligTage, 0, 0);
            table.Controls.Add(txtFaelligTage, 1, 0);
            table.Controls.Add(lblSkontoProz, 0, 1);
            table.Controls.Add(txtSkontoProz, 1, 1);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            // With right-to-left flow, the first control added sits rightmost, so Cancel is on the
            // right and OK is to its left.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            table.Controls.Add(buttons, 0, 2);
            table.SetColumnSpan(buttons, 2);
            Controls.Add(table);
            Size = new System.Drawing.Size(300, 120);
            txtFaelligTage.Name = "txtFaelligTage";
            txtSkontoProz.Name = "txtSkontoProz";
            btnOk.Name = "btnOk";
            btnCancel.Name = "btnCancel";
            // Formatting is on, so the typed text is converted to the property's type. The default
            // update mode writes to the copy on validation.
            txtFaelligTage.DataBindings.Add(new Binding("Text", bindingSource, "FaelligTageDeb", true));
            // The "N2" format shows two decimals, for example a discount of 2.5 as 2.50, with the
            // current culture's separator. The value is written back on validation.
            txtSkontoProz.DataBindings.Add(new Binding("Text", bindingSource, "SkontoProzDeb", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            btnOk.Click += OnOKClicked;
            btnCancel.Click += OnCancelClicked;

            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.BorderStyle = FormBorderStyle.FixedDialog;
            windowSmartPartInfo.StartPosition = FormStartPosition.CenterScreen;
            windowSmartPartInfo.MinimizeBox = false;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.ShowInTaskbar = false;
            // The OK and Cancel buttons are given to the window as its accept and cancel buttons.
            windowSmartPartInfo.AcceptButton = btnOk;
            windowSmartPartInfo.CancelButton = btnCancel;
        }

        /// <summary>
        /// The controller's OposMandantendaten comes from the work item's state, so the dialog sees
        /// the same client data as the settings pages.
        /// </summary>
        [CreateNew]
        public OposZahlungskonditionenController Controller { get; set; }

        /// <summary>The captions from the part's resource texts, as its other OPOS dialogs take them.</summary>
        [InjectionMethod]
        public void InitializeResources()
        {
            // These captions are read through Controller.WorkItemBase, so the controller must
            // already be set.
            windowSmartPartInfo.Title = GetPresentationText(OposMandatendatenPresentationConstants.LinkZahlungskondition);
            btnOk.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK");
            btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel");
            lblFaelligTage.Text = GetPresentationText(OposZahlungsartenConstants.CaptionZahlungsZielTage);
            lblSkontoProz.Text = GetPresentationText(OposZahlungsartenConstants.CaptionSkontoProzent);
        }

        private string GetPresentationText(string key)
        {
            // A key without a presentation gives an empty caption.
            Torderel.Framework.PresentationModel.IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, "Irw.ApplicationComponents.Sdd.ResourceData");
            return presentation == null ? string.Empty : presentation.Text;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The copy is taken at load, so edits never touch the client's data directly.
            copy = Controller.OposMandantendaten.Copy();
            bindingSource.DataSource = copy;
            // A read-only or Altbestand context makes both fields read-only and disables OK, which
            // leaves only Cancel.
            bool readOnly = Controller.WorkItemBase.Context.IsReadOnly || Controller.WorkItemBase.Context.IsAltbestand;
            txtFaelligTage.ReadOnly = readOnly;
            txtSkontoProz.ReadOnly = readOnly;
            btnOk.Enabled = !readOnly;
        }

        private void OnOKClicked(object sender, EventArgs e)
        {
            // ValidateChildren pushes the text still pending in a focused box into the copy.
            // Without it, the last edit would be missing when SaveView copies FaelligTageDeb and
            // SkontoProzDeb.
            ValidateChildren();
            Controller.SaveView(copy);
            Controller.CloseView();
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            // Closes without SaveView, so the edits on the copy are lost.
            Controller.CloseView();
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The same window info is returned whatever type is requested.
            return windowSmartPartInfo;
        }
    }
}
