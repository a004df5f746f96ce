/*
 * Hosts the modal dialog for one open-item bank tier. On injection it loads localized captions and
 * picks the new or edit title; on load it binds the two account boxes and the bank combo box to
 * the controller's tier. Account bounds typed with exactly the client's configured length are
 * widened to nine digits before being written back, the lower bound with zeros and the upper with
 * nines. Picking a bank also copies its name into the tier. OK asks the controller to run
 * validation and publishes acceptance only when no subscriber cancels.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	#region Usings

	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Forms;

	using Torderel.Framework;
	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.ObjectBuilder;
	using Torderel.Framework.PresentationModel;
	using Torderel.Framework.PresentationModel.SmartParts;
	using Torderel.Framework.Windows.Controls;
	using Torderel.Framework.Windows.Forms;
	using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
	using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

	#endregion

	[SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposBankenstaffelBearbeitungSmartPart")]
	public partial class OposBankenstaffelBearbeitungView : UserControl, ISmartPartInfoProvider
	{
		#region constructor
		public OposBankenstaffelBearbeitungView()
		{
			Tracer.Information(
				TraceCategories.Default,
				"OposNewBankenstaffelView: ctor");

			this.InitializeComponent();
		}
		#endregion
		[InjectionMethod]
		public void InitializePresentations()
		{
			// InsVersion 0 selects the title for a new tier and any other value the edit title;
			// every SmartPartInfo in the provider, the window info included, receives the same
			// title.
			string title = this.GetPresentationText(
								this.Controller.OposBankstaffel.InsVersion == 0 ? 
								"Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelBearbeitungTitleNew" : "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelBearbeitungTitleEdit", 
								"Irw.ApplicationComponents.Sdd.ResourceData");

			foreach (ISmartPartInfo smartPartInfo in this.infoProvider.Items)
			{
				smartPartInfo.Title = title;
			}
			this.btnOk.Text = this.GetPresentationText(
							   "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK",
							   "Irw.ApplicationComponents.Sdd.ResourceData");
			this.btnCancel.Text = this.GetPresentationText(
							   "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel",
							   "Irw.ApplicationComponents.Sdd.ResourceData");

			this.txtKontoBis.Caption = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelCaptionKontoBis", "Irw.ApplicationComponents.Sdd.ResourceData") + ":";
			this.txtKontoVon.Caption = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelCaptionKontoVon", "Irw.ApplicationComponents.Sdd.ResourceData") + ":";
			this.lblBanken.Text = this.GetPresentationText(
							   "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelBearbeitungCaptionMdtBanken",
							   "Irw.ApplicationComponents.Sdd.ResourceData");
		}

		#region properties

		/// <summary>
		/// Creates the Controller and put into the WorkItem.
		/// </summary>
		[CreateNew]
		public OposBankenstaffelBearbeitungController Controller { get; set; }
		#endregion

		#region methods

		/// <summary>
		/// A missing presentation entry yields an empty string rather than null, so a caption stays
		/// blank instead of failing.
		/// </summary>
		protected string GetPresentationText(string key, string resourceDataHandlerKey)
		{
			IPresentation presentation = this.Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);
			return presentation == null ? String.Empty : presentation.Text;
		}

	    /// <summary>
	    /// Clamps the configured account length to 5 through 9 and uses 5 when none is set; for
	    /// example, 12 gives 9 and 3 gives 5.
	    /// </summary>
	    private short GetPersKtoLaenge()
	    {
	        var persKtoLen = this.Controller.AllgemeineMdtDaten.LaengePersKtoNr;
	        return persKtoLen.HasValue
	                   ? Math.Min((short) 9, Math.Max((short) 5, this.Controller.AllgemeineMdtDaten.LaengePersKtoNr.Value))
	                   : (short) 5;
	    }

	    /// <summary>
	    /// Pads on the right to nine characters and parses as an integer, so "12345" becomes
	    /// 123450000 with '0' and 123459999 with '9'. Int32.Parse throws on non-numeric text; nine
	    /// digits always fit in an int.
	    /// </summary>
	    private static int ParseAccountRange(string accountId, char padChar)
	    {
	        return Int32.Parse(accountId.PadRight(9, padChar), CultureInfo.InvariantCulture);
	    }

	    #endregion

	    #region ISmartPartInfoProvider Members

		/// <summary>
		/// Gets a <see cref="ISmartPartInfo"/> object of this instance.
		/// </summary>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		/// <summary>
		/// Occurs, when the SmartPartInfo has changed.
		/// </summary>
		public event EventHandler RefreshSmartPartInfo;

		private void FireRefreshSmartPartInfo()
		{
			var eh = RefreshSmartPartInfo;
			if (eh != null)
			{
				eh(this, EventArgs.Empty);
			}
		}

        /// <summary>
        /// Runs when the binding writes KontoBis back. Only input whose trimmed length equals the
        /// configured length is converted; any other text goes to the binding unchanged.
        /// </summary>
        private void OnParseBis(object sender, ConvertEventArgs e)
        {
            var text = e.Value.ToString();
            if (text.Trim().Length == this.GetPersKtoLaenge())
            {
                e.Value = ParseAccountRange(text, '9');
            }
        }

        /// <summary>
        /// Same rule as OnParseBis but pads with zeros, so the lower bound starts at the beginning
        /// of the range.
        /// </summary>
        private void OnParseVon(object sender, ConvertEventArgs e)
        {
            var text = e.Value.ToString();
            if (text.Trim().Length == this.GetPersKtoLaenge())
            {
                e.Value = ParseAccountRange(text, '0');
            }
        }
        #endregion
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The designer leaves OwnerWorkItem null; the controls get the controller's work item
			// here.
			this.txtKontoVon.OwnerWorkItem = this.Controller.WorkItem;
			this.txtKontoBis.OwnerWorkItem = this.Controller.WorkItem;
			this.cboMdtBankNummer.OwnerWorkItem = this.Controller.WorkItem;

			this.cboMdtBankNummer.ColumnHeadersVisible = true;

            // The Parse handlers are attached before the bindings are added, so every value pushed
            // back to the tier goes through the padding step.
            var bindingVon = new Binding("Text", this.Controller.OposBankstaffel, "KontoVon");
            bindingVon.Parse += new ConvertEventHandler(this.OnParseVon);
            this.txtKontoVon.DataBindings.Add(bindingVon);

            var bindingBis = new Binding("Text", this.Controller.OposBankstaffel, "KontoBis");
            bindingBis.Parse += new ConvertEventHandler(this.OnParseBis);
            this.txtKontoBis.DataBindings.Add(bindingBis);

			// ValueMember is set before DataSource; BankNrRW is the value later bound to
			// MdtBankNr.
			this.cboMdtBankNummer.ValueMember = "BankNrRW";
			this.cboMdtBankNummer.DataSource = this.Controller.ExtendedBankVerbindungRechnungswList;
			
			string[] displayMembers = new string[] { "BankNrRW", "BankBezeichnung", "Bankkontonr"
												   };
			// The closed combo shows bank number, name and account number joined by " - ".
			this.cboMdtBankNummer.SetDisplayMembers(displayMembers, " - ");

			
			// The drop-down grid shows only these five columns, in the order they appear in this
			// array; any other column is hidden.
			displayMembers = new string[] { "BankNrRW", "BankBezeichnung", "Bankkontonr", "IBAN", "BLZ"};
			// Determine if each column is visible the displayed, and its relative order 
			foreach (GridColumn col in this.cboMdtBankNummer.DropDownControl.GetColumns(0))
			{
				// The lambdas run at once inside the loop, and temp holds the current column for
				// them.
				var temp = col;
				col.Visible = Array.Exists(displayMembers, entry => temp.Key.Equals(entry));
				col.DisplayIndex = Array.FindIndex(displayMembers, entry => temp.Key.Equals(entry));
			}
			this.cboMdtBankNummer.DropDownControl.PerformAutoSize(0, PerformAutoSizeType.AllRows, true);
			this.cboMdtBankNummer.DropDownControl.AllowColSizing = AllowColSizing.None;

			// Binding SelectedValue to MdtBankNr writes the chosen BankNrRW into the tier.
			this.cboMdtBankNummer.DataBindings.Add("SelectedValue", this.Controller.OposBankstaffel, "MdtBankNr");

			this.cboMdtBankNummer.SelectedValueChanged += this.OnSelectedValueChanged;
		}

		private void OnSelectedValueChanged(object sender, EventArgs e)
		{
			// Copies the name of the selected connection into the tier so it stays in step with
			// MdtBankNr.
			var selectedRow = this.cboMdtBankNummer.SelectedRow;
			if (selectedRow == null)
			{
				return;
			}
			this.Controller.OposBankstaffel.BankBezeichnung = ((IExtendedBankVerbindungRechnungsw)selectedRow.BindedObject).BankBezeichnung;
		}
		private void OnOKClicked(object sender, EventArgs e)
		{
			// Acceptance is published only when no validating subscriber cancelled.
			if (this.Controller.OnBankstaffelValidating())
			{
				this.Controller.AcceptBankstaffel();
			}
		}
		

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// Layout is adjusted only once the view sits inside a form; while being detached or
			// before hosting, nothing changes.
			if (this.Parent == null || this.ParentForm == null)
			{
				return;
			}

			// The view, its hosting panel and the form all auto-size, so the window grows or
			// shrinks to fit the table layout.
			this.Dock = DockStyle.Fill;

			Panel parentPanel = this.Parent as Panel;
			if (parentPanel != null)
			{
				parentPanel.AutoSize = true;
				parentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				parentPanel.Dock = DockStyle.Fill;
			}

			this.ParentForm.AutoSize = true;
			this.ParentForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
