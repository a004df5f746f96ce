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
    using System.Windows.Forms;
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
        private readonly string[] fields = { "DatumVon", "DatumBis", "Skr", "LaengeSachKtoNr", "Basiswaehrung", "NationalesRecht", "UStBesteuerungsart", "ZMZeitraum" };
        private readonly Label[] labels;
        private readonly TextBox[] boxes;
        private AllgemeineMdtDatenController controller;

        public AllgemeineMdtDatenView()
        {
            labels = new Label[fields.Length];
            boxes = new TextBox[fields.Length];
            layout.ColumnCount = 2;
            layout.Dock = DockStyle.Fill;
            layout.Padding = new Padding(12);
            layout.AutoSize = true;
            for (int i = 0; i < fields.Length; i++)
            {
                labels[i] = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
                boxes[i] = new TextBox { Name = "txt" + fields[i], Width = 200 };
                layout.Controls.Add(labels[i], 0, i);
                layout.Controls.Add(boxes[i], 1, i);
            }
            // The fiscal year and the national law are fixed for the client year.
            boxes[0].ReadOnly = boxes[1].ReadOnly = boxes[5].ReadOnly = true;
            boxes[6].MaxLength = boxes[7].MaxLength = 1;
            layout.RowCount = fields.Length + 1;
            Controls.Add(layout);
            Size = new System.Drawing.Size(520, 300);
            Dock = DockStyle.Fill;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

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
            for (int i = 0; i < fields.Length; i++)
            {
                boxes[i].DataBindings.Add("Text", Controller.AllgemeineMdtDaten, fields[i], true, DataSourceUpdateMode.OnValidation, null);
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
