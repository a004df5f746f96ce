/*
 * The dialog "area settings": lets the user choose the area that opens by default, from the
 * controller's Sections (a leading "<Keine Angabe>" entry, then the areas of the latest fiscal
 * year). The choice is bound to CurrentOpeningSection; OK runs the controller's Accept, which writes
 * it into the numbering records, saves and ends the work item; Cancel ends the work item unchanged.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// View of <see cref="BereichEinstellungenController"/>.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichEinstellungenSmartPart")]
    public class BereichEinstellungenView : BereichViewBase, ISmartPartInfoProvider
    {
        private BereichEinstellungenController controller;
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly ExtendedGroupBox grpVerhalten = new ExtendedGroupBox();
        private readonly Label lblBereich = new Label();
        private readonly ComboBox cboStandardBereich = new ComboBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        /// <summary>
        /// Unlike the other dialogs, OK and Cancel call the controller directly. There are no
        /// action sources, so the action model plays no part here.
        /// </summary>
        public BereichEinstellungenView()
        {
            cboStandardBereich.Name = "cboStandardBereich";
            btnOK.Name = "btnOK";
            btnCancel.Name = "btnCancel";
            cboStandardBereich.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStandardBereich.Width = 250;
            lblBereich.AutoSize = true;
            // Controller is read at click time, so the wiring works even though the constructor
            // runs before injection.
            btnOK.Click += delegate { Controller.Accept(); };
            btnCancel.Click += delegate { Controller.WorkItem.Terminate(); };

            // The label is 4 pixels lower than the combo box so that their texts line up.
            lblBereich.Location = new System.Drawing.Point(12, 28);
            cboStandardBereich.Location = new System.Drawing.Point(200, 24);
            grpVerhalten.Location = new System.Drawing.Point(12, 12);
            grpVerhalten.Size = new System.Drawing.Size(480, 64);
            grpVerhalten.Controls.Add(lblBereich);
            grpVerhalten.Controls.Add(cboStandardBereich);
            // The buttons sit at y 88, 12 pixels below the bottom edge of the group, which is 12 +
            // 64 = 76. Cancel starts 110 to the right of OK, which leaves 10 pixels after OK's 100
            // pixel minimum width.
            btnOK.Location = new System.Drawing.Point(256, 88);
            btnCancel.Location = new System.Drawing.Point(366, 88);
            btnOK.MinimumSize = btnCancel.MinimumSize = new System.Drawing.Size(100, 23);
            btnOK.AutoSize = btnCancel.AutoSize = true;
            Controls.Add(grpVerhalten);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AutoSize = true;

            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.MinimizeBox = false;
            windowSmartPartInfo.AcceptButton = btnOK;
            windowSmartPartInfo.CancelButton = btnCancel;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        /// <summary>
        /// Keeps the typed controller and also sets the hidden base property for BereichViewBase.
        /// </summary>
        [CreateNew]
        public new BereichEinstellungenController Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                base.Controller = value;
            }
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            // Every text here comes from the same resource set, named in each call.
            grpVerhalten.Text = GetPresentationText(BereichPresentationConstants.CaptionVerhaltenBeimBestandOeffnen, "Irw.ApplicationComponents.Sdd.ResourceData");
            lblBereich.Text = GetPresentationText(BereichPresentationConstants.CaptionBereichFestlegen, "Irw.ApplicationComponents.Sdd.ResourceData") + @":";
            btnOK.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK", "Irw.ApplicationComponents.Sdd.ResourceData");
            btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel", "Irw.ApplicationComponents.Sdd.ResourceData");
            windowSmartPartInfo.Title = GetPresentationText(BereichPresentationConstants.CaptionEinstellungen, "Irw.ApplicationComponents.Sdd.ResourceData");
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The display and value members are set before DataSource so that the entries bind
            // with them at once.
            cboStandardBereich.DisplayMember = "MeaningValue";
            cboStandardBereich.ValueMember = "InternalValue";
            cboStandardBereich.DataSource = Controller.Sections;

            // The entries hold the purpose as text ("-1", "50", ...); the controller keeps it as a short.
            // A purpose no area of the latest year has (no entry) shows as none ("-1").
            var binding = new Binding("SelectedValue", Controller, "CurrentOpeningSection", true, DataSourceUpdateMode.OnPropertyChanged);
            // Format turns the short into invariant text before it is matched against the entries.
            // For example, 50 becomes "50" and selects that entry if there is one.
            binding.Format += (sender, args) =>
            {
                string value = Convert.ToString(args.Value, CultureInfo.InvariantCulture);
                // The match is an exact string comparison on InternalValue.
                args.Value = Controller.Sections.Any(section => section.InternalValue.Equals(value)) ? value : "-1";
            };
            // The cast assumes SelectedValue is a string. Int16.Parse then turns, for example,
            // "-1" into -1, and throws for text outside the short range.
            binding.Parse += (sender, args) => args.Value = Int16.Parse((string)args.Value, CultureInfo.InvariantCulture);
            // The binding is added after DataSource is set, so the first Format already finds the
            // entries to select from.
            cboStandardBereich.DataBindings.Add(binding);
        }
    }
}
