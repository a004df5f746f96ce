/*
 * The year-end master data of one area: the area (its purpose of accounting), the kind of closing
 * work and closing month, the year-end assignment table (ZOT) with its description and the
 * describing text of the balance sheet. The fields are bound to the area's MdtDatenImBereich that
 * the controller keeps; the ZOT description follows the entered assignment.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresabschlussStammdaten
{
    /// <summary>
    /// Only a window title is provided for showing it. There are no buttons or actions; the view
    /// edits its data through bindings alone.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresAbschlussStammdatenSmartPart")]
    public sealed class JahresAbschlussStammdatenView : SddViewBase, ISmartPartInfoProvider
    {
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        /// <summary>
        /// A two-column table with one row per field: the label in column 0 and the box in column
        /// 1.
        /// </summary>
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        private readonly TextBox txtBereich = new TextBox();
        private readonly TextBox txtAbschlussart = new TextBox();
        private readonly TextBox txtMonatAbschluss = new TextBox();
        private readonly TextBox txtZot = new TextBox();
        private readonly TextBox txtZotDescription = new TextBox();
        private readonly TextBox txtBeschreibenderText = new TextBox();
        /// <summary>
        /// The six labels are created in the constructor loop and get their texts by index in
        /// InitializeResources. Their order must therefore match the order of the fields array.
        /// </summary>
        private readonly Label[] labels = new Label[6];
        private JahresAbschlussStammdatenController controller;

        public JahresAbschlussStammdatenView()
        {
            txtBereich.Name = "txtBereich";
            txtAbschlussart.Name = "txtAbschlussart";
            txtMonatAbschluss.Name = "txtMonatAbschluss";
            txtZot.Name = "txtZot";
            txtZotDescription.Name = "txtZotDescription";
            txtBeschreibenderText.Name = "txtBeschreibenderText";
            // These two boxes only display text. OnIsLockedChanged skips them, so they stay
            // read-only even when the view is unlocked.
            txtBereich.ReadOnly = true;
            txtZotDescription.ReadOnly = true;
            // The kind of closing work takes exactly one character.
            txtAbschlussart.MaxLength = 1;
            txtBeschreibenderText.Multiline = true;
            txtBeschreibenderText.Height = 60;
            layout.ColumnCount = 2;
            layout.Dock = DockStyle.Fill;
            layout.Padding = new Padding(12);
            layout.AutoSize = true;
            // The index ties each field to its label and to table row i, from 0 for the area to 5
            // for the describing text.
            Control[] fields = { txtBereich, txtAbschlussart, txtMonatAbschluss, txtZot, txtZotDescription, txtBeschreibenderText };
            for (int i = 0; i < fields.Length; i++)
            {
                labels[i] = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
                fields[i].Width = 300;
                layout.Controls.Add(labels[i], 0, i);
                layout.Controls.Add(fields[i], 1, i);
            }
            // Seven rows: one for each of the six fields and one more after them.
            layout.RowCount = fields.Length + 1;
            Controls.Add(layout);
            Dock = DockStyle.Fill;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        [CreateNew]
        public JahresAbschlussStammdatenController Controller
        {
            get { return controller; }
            set { controller = value; base.Controller = value; }
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            // Index 0 is the area row; it uses the caption for the purpose of accounting, matching
            // what txtBereich shows.
            labels[0].Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionRechnungslegungszweck") + @":";
            labels[1].Text = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.CaptionArtDerAbschlussarbeiten) + @":";
            labels[2].Text = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.CaptionAbschlussMonat) + @":";
            labels[3].Text = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.CaptionZuordnungstabJahresabschl) + @":";
            // Index 4 labels the ZOT description box, which is the fifth field in the array.
            labels[4].Text = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.HeaderZOTDescription) + @":";
            labels[5].Text = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.CaptionBeschreibenderTextBilanz) + @":";
            windowSmartPartInfo.Title = GetPresentationText(JahresAbschlussStammdatenPresentationConstants.Title);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// When the controller has no MdtDatenImBereich, it returns before anything is bound. All
        /// boxes stay empty, including the area.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var data = Controller.MdtDatenImBereich;
            if (data == null)
            {
                return;
            }
            txtBereich.Text = Controller.GetCaptionForRechnungslegungszweck();
            // The kind of closing and the describing text write on each change. The month and the
            // ZOT write only when their box is validated, usually as the focus leaves it.
            txtAbschlussart.DataBindings.Add("Text", data, "Abschlussart", true, DataSourceUpdateMode.OnPropertyChanged);
            txtMonatAbschluss.DataBindings.Add("Text", data, "MonatAbschluss", true, DataSourceUpdateMode.OnValidation, null);
            txtZot.DataBindings.Add("Text", data, "ZuordnungstabJahresabschl", true, DataSourceUpdateMode.OnValidation, null);
            txtBeschreibenderText.DataBindings.Add("Text", data, "BeschreibenderTextBilanz", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Validated comes after the binding has written the ZOT on validation, so
            // GetZotDescription already sees the new value.
            txtZot.Validated += delegate { ShowZot(); };
            // The description is shown once for the loaded ZOT, before any edit.
            ShowZot();
        }

        /// <summary>
        /// Makes the editable boxes read-only while the view is locked and editable again when it
        /// is not. Labels in the table fail the cast and are skipped.
        /// </summary>
        protected override void OnIsLockedChanged()
        {
            foreach (Control control in layout.Controls)
            {
                var textBox = control as TextBox;
                if (textBox != null && textBox != txtBereich && textBox != txtZotDescription)
                {
                    textBox.ReadOnly = IsLocked;
                }
            }
        }

        /// <summary>
        /// The controller supplies the description for the ZOT held in the data, and the box shows
        /// it.
        /// </summary>
        private void ShowZot()
        {
            txtZotDescription.Text = Controller.GetZotDescription();
        }
    }
}
