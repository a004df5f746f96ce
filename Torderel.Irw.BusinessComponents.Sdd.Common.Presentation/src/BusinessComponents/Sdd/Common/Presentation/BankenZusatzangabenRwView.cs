/*
 * The page "bank accounting extras" (Zusatzangaben Rechnungswesen) of one bank connection: whether
 * the bank is an accounting bank (it then gets the next free bank number), its ledger account
 * (FIBUKonto, typed or picked through the work item's account picker) and, for SKR 14 clients, the
 * BMELV code among those no other bank holds. The values are bound to the edited bank that the
 * controller keeps in State; OK and Cancel are those of the page's host (the bank editor, or the
 * adapter dialog of the Irw work item).
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.Windows.Forms;
    using Torderel.Irw.Windows.Forms.ViewBinding;

    /// <summary>
    /// View of <see cref="BankenZusatzangabenRwController"/>.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenZusatzangabenRwSmartPart")]
    public class BankenZusatzangabenRwView : UserControlBase, ISmartPartInfoProvider
    {
        /// <summary>
        /// The resource data set in which every caption of this page is looked up.
        /// </summary>
        private const string ResourceData = "Irw.ApplicationComponents.Sdd.ResourceData";
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo();
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        private readonly CheckBox chkRwBank = new CheckBox();
        private readonly Label lblBankNr = new Label();
        private readonly TextBox txtBankNr = new TextBox();
        private readonly Label lblFibuKonto = new Label();
        private readonly TextBox txtFibuKonto = new TextBox();
        private readonly Button btnFibuKonto = new Button();
        private readonly Label lblBmelv = new Label();
        private readonly ComboBox cboBmelv = new ComboBox();

        /// <summary>
        /// The layout is a three-column grid: labels in column 0, inputs in column 1, and the
        /// account picker button in column 2. The check box spans all three columns of row 0.
        /// </summary>
        public BankenZusatzangabenRwView()
        {
            chkRwBank.Name = "chkRwBank";
            txtBankNr.Name = "txtBankNr";
            txtFibuKonto.Name = "txtFibuKonto";
            cboBmelv.Name = "cboBmelv";
            layout.ColumnCount = 3;
            layout.RowCount = 4;
            layout.Dock = DockStyle.Fill;
            layout.AutoSize = true;
            layout.Padding = new Padding(12);
            chkRwBank.AutoSize = true;
            lblBankNr.AutoSize = true;
            lblFibuKonto.AutoSize = true;
            lblBmelv.AutoSize = true;
            // The bank number cannot be typed; it changes only in OnRwBankChanged, which reads it
            // back from the bank after the controller's IsRwBank is set.
            txtBankNr.ReadOnly = true;
            txtBankNr.Width = 60;
            txtFibuKonto.Width = 120;
            btnFibuKonto.Text = @"...";
            btnFibuKonto.Width = 30;
            cboBmelv.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBmelv.Width = 120;
            // This handler also fires when OnLoad copies IsRwBank into the check box;
            // OnRwBankChanged then sees equal values and does nothing.
            chkRwBank.CheckedChanged += delegate { OnRwBankChanged(); };
            btnFibuKonto.Click += delegate { OnPickFibuKonto(); };
            layout.Controls.Add(chkRwBank, 0, 0);
            layout.SetColumnSpan(chkRwBank, 3);
            layout.Controls.Add(lblBankNr, 0, 1);
            layout.Controls.Add(txtBankNr, 1, 1);
            layout.Controls.Add(lblFibuKonto, 0, 2);
            layout.Controls.Add(txtFibuKonto, 1, 2);
            layout.Controls.Add(btnFibuKonto, 2, 2);
            layout.Controls.Add(lblBmelv, 0, 3);
            layout.Controls.Add(cboBmelv, 1, 3);
            Controls.Add(layout);
            AutoSize = true;

            // The page is shown as a modal window without minimize or maximize boxes.
            windowSmartPartInfo.Modal = true;
            windowSmartPartInfo.MaximizeBox = false;
            windowSmartPartInfo.MinimizeBox = false;
            infoProvider.Items.Add(windowSmartPartInfo);
        }

        [CreateNew]
        public BankenZusatzangabenRwController Controller { get; set; }

        [InjectionMethod]
        public void InitializeResources()
        {
            chkRwBank.Text = GetPresentationText(BankenZusatzangabenPresentationConstants.RechnungswesenBank);
            lblBankNr.Text = GetPresentationText(BankenZusatzangabenPresentationConstants.Bankennummer) + @":";
            lblFibuKonto.Text = GetPresentationText(BankenZusatzangabenPresentationConstants.FibuKonto) + @":";
            lblBmelv.Text = GetPresentationText(BankenZusatzangabenPresentationConstants.CodeBMELV) + @":";
            windowSmartPartInfo.Title = GetPresentationText(BankenZusatzangabenPresentationConstants.Title);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Controller and its ExtendedBank must be set before the page loads, because the bank is
        /// read here without a null check.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var bank = Controller.ExtendedBank;
            chkRwBank.Checked = Controller.IsRwBank;
            txtBankNr.Text = Convert.ToString(bank.BankNrRW);
            // The ledger account is bound with formatting on and is written back to the bank only
            // when the box is validated, not on every keystroke.
            txtFibuKonto.DataBindings.Add("Text", bank, "FIBUKonto", true, DataSourceUpdateMode.OnValidation, null);
            // Leaving the ledger account has the work item check it (Validate topic): one another bank
            // holds is refused with a message and the account goes back to the last valid one (shown again).
            txtFibuKonto.Validated += delegate { Controller.OnValidate(); txtFibuKonto.DataBindings["Text"].ReadValue(); };
            // The empty entry comes first so the code can be removed. The bank's own code is added
            // next, then the free codes not already listed, so its own code appears once whether
            // or not the free list contains it.
            cboBmelv.Items.Add(string.Empty);
            if (bank.BMELVCode.HasValue)
            {
                cboBmelv.Items.Add(bank.BMELVCode.Value.ToString());
            }
            cboBmelv.Items.AddRange(Controller.GetFreeBMELVCodes().Where(code => !cboBmelv.Items.Contains(code)).Cast<object>().ToArray());
            // The initial selection is made before SelectedIndexChanged is hooked, so showing the
            // current code does not write it back to the bank.
            cboBmelv.SelectedItem = bank.BMELVCode.HasValue ? bank.BMELVCode.Value.ToString() : string.Empty;
            cboBmelv.SelectedIndexChanged += delegate
            {
                var code = cboBmelv.SelectedItem as string;
                // Choosing the empty entry sets the code to null; any other entry is parsed back
                // to a short.
                bank.BMELVCode = string.IsNullOrEmpty(code) ? (short?)null : short.Parse(code);
            };
            // Any property change of the controller re-runs UpdateEnabled, so the enabled state
            // follows IsRwBank and IsSkr14.
            Controller.PropertyChanged += OnControllerPropertyChanged;
            UpdateEnabled();
        }

        private void OnControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateEnabled();
        }

        private void OnRwBankChanged()
        {
            // The guard returns early while nothing is bound yet or when the box already matches
            // the controller, for example while OnLoad sets Checked from IsRwBank.
            if (Controller == null || Controller.ExtendedBank == null || Controller.IsRwBank == chkRwBank.Checked)
            {
                return;
            }
            Controller.IsRwBank = chkRwBank.Checked;
            // After IsRwBank is set, the bank number shown is read back from the bank, so the box
            // shows whatever number the controller left there.
            txtBankNr.Text = Convert.ToString(Controller.ExtendedBank.BankNrRW);
        }

        /// <summary>The picker answers -1 when nothing was chosen.</summary>
        private void OnPickFibuKonto()
        {
            int konto = Controller.GetFibuKonto();
            // Any account from 0 upward is taken.
            if (konto > -1)
            {
                Controller.ExtendedBank.FIBUKonto = konto;
                // The text is set as well as the property so the box shows the chosen account at
                // once; the binding pushes text into the bank only on validation.
                txtFibuKonto.Text = konto.ToString();
            }
        }

        private void UpdateEnabled()
        {
            // The ledger account and its picker are enabled only for an accounting bank, and the
            // BMELV code only for SKR 14 clients.
            txtFibuKonto.Enabled = btnFibuKonto.Enabled = Controller.IsRwBank;
            cboBmelv.Enabled = Controller.IsSkr14;
        }

        private string GetPresentationText(string key)
        {
            IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, ResourceData);
            // A missing presentation gives an empty caption, not the key.
            return presentation == null ? string.Empty : presentation.Text;
        }
    }
}
