/*
 * The page "general client data" (AllgemeineMdtDaten) of the client year: the fiscal year, the
 * chart of accounts (Skr), the G/L account number length, the base currency, the national law and
 * the VAT taxation kind and recapitulative statement period. The fields are bound to the general
 * data that the controller keeps in State, so an edit goes straight into the data object and the
 * controller's follow-up rules (SKR account length, industry solution, VAT messages) run on it.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Torderel.Framework.Dataelements;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.Windows.Forms;

    /// <summary>
    /// View of <see cref="AllgemeineMdtDatenController"/>.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenSmartPart")]
    public sealed class AllgemeineMdtDatenView : SddViewBase, ISmartPartInfoProvider
    {
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        private readonly string[] fields = { "WjAnf", "WjEnd", "Skr", "LaengeSachKtoNr", "Basiswaehrung", "NationalesRecht", "UStBesteuerungsart", "ZMZeitraum" };
        private readonly Label[] labels;
        private readonly Control[] boxes;
        private readonly LinkLabel lnkSondereinstellungen = new LinkLabel { Name = "lnkSondereinstellungen", AutoSize = true };
        private readonly ComboBox cboSkr = new ComboBox { Name = "cboSkr", Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>The data element of the charts of accounts (Skr) the client may choose.</summary>
        public const int SkrDataelementId = 10086;
        private AllgemeineMdtDatenController controller;

        public AllgemeineMdtDatenView()
        {
            labels = new Label[fields.Length];
            boxes = new Control[fields.Length];
            layout.ColumnCount = 2;
            layout.Dock = DockStyle.Fill;
            layout.Padding = new Padding(12);
            layout.AutoSize = true;
            for (int i = 0; i < fields.Length; i++)
            {
                labels[i] = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
                boxes[i] = fields[i] == "Skr" ? (Control)cboSkr : new TextBox { Name = "txt" + fields[i], Width = 200 };
                layout.Controls.Add(labels[i], 0, i);
                layout.Controls.Add(boxes[i], 1, i);
            }
            // The fiscal year (begin and end as TTMM) and the national law are fixed for the client year.
            ((TextBox)boxes[0]).ReadOnly = ((TextBox)boxes[1]).ReadOnly = ((TextBox)boxes[5]).ReadOnly = true;
            ((TextBox)boxes[6]).MaxLength = ((TextBox)boxes[7]).MaxLength = 1;
            // The link opens the special settings of the client data (topic OpenSondereinstellungen of the page's work item).
            lnkSondereinstellungen.LinkClicked += delegate
            {
                if (OpenSondereinstellungen != null)
                {
                    OpenSondereinstellungen(this, EventArgs.Empty);
                }
            };
            layout.Controls.Add(lnkSondereinstellungen, 0, fields.Length);
            layout.RowCount = fields.Length + 2;
            Controls.Add(layout);
            Size = new System.Drawing.Size(520, 300);
            Dock = DockStyle.Fill;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        [Torderel.Framework.EventModel.EventPublication("topic://Torderel.Irw.Sdd.Common.OpenSondereinstellungen", Torderel.Framework.EventModel.PublicationScope.WorkItem)]
        public event EventHandler OpenSondereinstellungen;

        [CreateNew]
        public AllgemeineMdtDatenController Controller
        {
            get { return controller; }
            set { controller = value; base.Controller = value; }
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            string[] captions =
            {
                AllgemeineMdtDatenPresentationConstants.CaptionWJBeginn, AllgemeineMdtDatenPresentationConstants.CaptionWJEnde,
                AllgemeineMdtDatenPresentationConstants.CaptionSkr, AllgemeineMdtDatenPresentationConstants.CaptionLaengeSachKtoNr,
                AllgemeineMdtDatenPresentationConstants.CaptionBasiswaerung, AllgemeineMdtDatenPresentationConstants.CaptionNationalesRecht,
                AllgemeineMdtDatenPresentationConstants.CaptionUStBesteuerungsart, AllgemeineMdtDatenPresentationConstants.CaptionMeldezeitraumZM
            };
            for (int i = 0; i < captions.Length; i++)
            {
                labels[i].Text = GetPresentationText(captions[i]) + @":";
            }
            lnkSondereinstellungen.Text = GetPresentationText(AllgemeineMdtDatenPresentationConstants.LinkLabelSondereinstellungen);
            windowSmartPartInfo.Title = GetPresentationText(AllgemeineMdtDatenPresentationConstants.Title);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Controller.AllgemeineMdtDaten == null)
            {
                return;
            }
            // The chart of accounts is one of its data element's values.
            cboSkr.ValueMember = "InternalValue";
            cboSkr.DisplayMember = "DisplayString";
            cboSkr.DataSource = Controller.DataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory")
                .GetDataelement<ISingleValueEnumerationDataelement>(SkrDataelementId).SingleValues.ToList();
            for (int i = 0; i < fields.Length; i++)
            {
                boxes[i].DataBindings.Add(boxes[i] == cboSkr ? "SelectedValue" : "Text", Controller.AllgemeineMdtDaten, fields[i], true, i < 2 ? DataSourceUpdateMode.Never : DataSourceUpdateMode.OnValidation, null, i < 2 ? @"00\.00" : string.Empty);
            }
            UpdateEnabled();
        }

        protected override void OnIsLockedChanged()
        {
            UpdateEnabled();
        }

        private void UpdateEnabled()
        {
            for (int i = 0; i < fields.Length; i++)
            {
                boxes[i].Enabled = !IsLocked;
            }
        }
    }
}
