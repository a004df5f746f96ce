/*
 * The dialog "assign a central client": shows the record the controller holds (the central client's
 * number and the three names) and hands the user's edits to the controller's events, which
 * ZentralenMdtZuordnenWorkItem handles: leaving the number fetches the central client of that
 * number, leaving the client name fills missing names, Reset goes back to the first proposal,
 * the SDD button picks a client in the SDD browser, OK saves the assignment.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.Windows.Forms;
    using Torderel.Irw.BusinessComponents.Common.Sdd.Interface;

    /// <summary>
    /// View of <see cref="ZentralenMdtZuordnenController"/>.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.ZentralenMdtZuordnenSmartPart")]
    public class ZentralenMdtZuordnenView : UserControl, ISmartPartInfoProvider
    {
        /// <summary>
        /// Holds windowSmartPartInfo, so GetSmartPartInfo can find it by type.
        /// </summary>
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        /// <summary>
        /// Free text; WriteRecord parses it into the record's ZmsdNr.
        /// </summary>
        private readonly TextBox txtZmsdNr = new TextBox();
        private readonly TextBox txtMandantenName = new TextBox();
        private readonly TextBox txtUnternehmensName = new TextBox();
        private readonly TextBox txtUnternehmensNameKurz = new TextBox();
        /// <summary>
        /// Enabled only by the controller's ZentralenMdtEnableAnwSpez at load; while it is
        /// disabled, WriteRecord leaves AnwSpezMandant as it is.
        /// </summary>
        private readonly CheckBox chkAnwSpez = new CheckBox();
        private readonly Button btnSddBrowsing = new Button();
        private readonly Button btnReset = new Button();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public ZentralenMdtZuordnenView()
        {
            txtZmsdNr.Name = "txtZmsdNr";
            txtMandantenName.Name = "txtMandantenName";
            txtUnternehmensName.Name = "txtUnternehmensName";
            txtUnternehmensNameKurz.Name = "txtUnternehmensNameKurz";
            chkAnwSpez.Name = "chkAnwSpez";
            btnSddBrowsing.Name = "btnSddBrowsing";
            btnReset.Name = "btnReset";
            btnOK.Name = "btnOK";
            btnCancel.Name = "btnCancel";
            // Same limits as the work item's: 30, 60 and 15 characters.
            txtMandantenName.MaxLength = 30;
            txtUnternehmensName.MaxLength = 60;
            txtUnternehmensNameKurz.MaxLength = 15;
            txtZmsdNr.Width = 100;
            txtMandantenName.Width = txtUnternehmensName.Width = txtUnternehmensNameKurz.Width = 300;
            chkAnwSpez.Text = "Anwenderspezifische Ordnungsnummern";
            chkAnwSpez.AutoSize = true;
            btnSddBrowsing.Text = "SDD...";
            btnReset.Text = "Zurücksetzen";
            btnOK.Text = "OK";
            btnCancel.Text = "Abbrechen";
            // Cancel has no click handler. It carries DialogResult.Cancel and is the window's
            // cancel button, so nothing is written back to the record.
            btnCancel.DialogResult = DialogResult.Cancel;
            foreach (Button button in new[] { btnSddBrowsing, btnReset, btnOK, btnCancel })
            {
                button.AutoSize = true;
            }
            // Each handler first writes the boxes into the record, so the controller works on the
            // current edits. After the name, ShowRecord is called at once so names the controller
            // filled in appear. After the number, the display depends on the controller raising
            // PropertyChanged.
            txtZmsdNr.Leave += delegate { WriteRecord(); Controller.OnTextBoxZmsdNrLeave(); };
            txtMandantenName.Leave += delegate { WriteRecord(); Controller.OnMandNameLeave(); ShowRecord(); };
            btnSddBrowsing.Click += delegate { WriteRecord(); Controller.OnSddBrowsingClicked(); };
            // Reset does not write the edits first, since they are to be discarded. The boxes
            // change only when the controller raises PropertyChanged.
            btnReset.Click += delegate { Controller.OnResetData(); };
            // OK writes the record and hands over to the controller; the view itself does not
            // close.
            btnOK.Click += delegate { WriteRecord(); Controller.OnZentralenMdtZuordnenOKClicked(); };

            // Two columns, captions and fields; AddRow advances RowCount, so each call fills the
            // next row.
            layout.ColumnCount = 2;
            layout.Dock = DockStyle.Fill;
            layout.AutoSize = true;
            layout.Padding = new Padding(12);
            AddRow("Zentrale Mandantennummer:", txtZmsdNr);
            AddRow("Mandantenname:", txtMandantenName);
            AddRow("Unternehmensname:", txtUnternehmensName);
            AddRow("Unternehmensname kurz:", txtUnternehmensNameKurz);
            AddRow(string.Empty, chkAnwSpez);
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            // With right-to-left flow, Cancel is rightmost, followed by OK, Reset and SDD at the
            // left.
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK, btnReset, btnSddBrowsing });
            // RowCount++ hands over the current count as the row index, then raises it. After five
            // AddRow calls, the buttons go into row 5, column 1.
            layout.Controls.Add(buttons, 1, layout.RowCount++);
            Controls.Add(layout);
            Size = new System.Drawing.Size(560, 250);

            // The title and captions are fixed strings, not resource texts.
            windowSmartPartInfo.Title = "Zentralen Mandanten zuordnen";
            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.MinimizeBox = false;
            windowSmartPartInfo.CancelButton = btnCancel;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        [CreateNew]
        public ZentralenMdtZuordnenController Controller { get; set; }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            chkAnwSpez.Enabled = Controller.ZentralenMdtEnableAnwSpez;
            // Any PropertyChanged of the controller, whatever the property, redraws all fields
            // from the record.
            Controller.PropertyChanged += delegate(object sender, PropertyChangedEventArgs args) { ShowRecord(); };
            ShowRecord();
        }

        private void AddRow(string caption, Control control)
        {
            // The label goes into column 0 and the control into column 1 of the same row, and only
            // then is RowCount raised.
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, layout.RowCount);
            layout.Controls.Add(control, 1, layout.RowCount++);
        }

        private void ShowRecord()
        {
            // Without a record, the boxes keep whatever they show.
            IZentraleMdtZuordnung record = Controller.ZentralenMdtZurordnen;
            if (record == null)
            {
                return;
            }
            // No ZmsdNr gives an empty box.
            txtZmsdNr.Text = record.ZmsdNr.HasValue ? record.ZmsdNr.Value.ToString() : string.Empty;
            txtMandantenName.Text = record.MandantenName;
            txtUnternehmensName.Text = record.UnternehmensName;
            txtUnternehmensNameKurz.Text = record.UnternehmensNameKurz;
            // Any value above zero checks the box, for example 2 as well as 1.
            chkAnwSpez.Checked = record.AnwSpezMandant > 0;
        }

        /// <summary>The edits go into the record the controller hands on with its events.</summary>
        private void WriteRecord()
        {
            IZentraleMdtZuordnung record = Controller.ZentralenMdtZurordnen;
            if (record == null)
            {
                return;
            }
            int number;
            // Text that does not parse clears the number: "12a" or an empty box gives null, while
            // " 123 " gives 123.
            record.ZmsdNr = int.TryParse(txtZmsdNr.Text.Trim(), out number) ? number : (int?)null;
            record.MandantenName = txtMandantenName.Text;
            record.UnternehmensName = txtUnternehmensName.Text;
            record.UnternehmensNameKurz = txtUnternehmensNameKurz.Text;
            // Only an enabled box writes. A checked box writes 1, so a stored 2 becomes 1 once it
            // is written; a disabled box keeps the stored value.
            if (chkAnwSpez.Enabled)
            {
                record.AnwSpezMandant = chkAnwSpez.Checked ? 1 : 0;
            }
        }
    }
}
