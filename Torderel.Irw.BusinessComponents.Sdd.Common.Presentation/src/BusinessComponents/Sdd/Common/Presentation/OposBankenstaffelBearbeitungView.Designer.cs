namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	using Torderel.Framework;
	using Torderel.Framework.PresentationModel.SmartParts;
	using Torderel.Framework.Windows.Controls;
	using Torderel.Framework.Windows.Forms;
	using System.Windows.Forms;

	partial class OposBankenstaffelBearbeitungView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OposBankenstaffelBearbeitungView));
			this.smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtKontoVon = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtKontoBis = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.cboMdtBankNummer = new Torderel.Framework.Windows.Controls.ExtendedGridComboBox();
			this.lblBanken = new System.Windows.Forms.Label();
			this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// smartPartInfo
			// 
			this.smartPartInfo.Description = "";
			this.smartPartInfo.Title = "OposNewBankenstaffelView";
			this.infoProvider.Items.Add(this.smartPartInfo);
			// 
			// windowSmartPartInfo
			// 
			this.windowSmartPartInfo.AcceptButton = this.btnOk;
			this.windowSmartPartInfo.ApplicationTopMost = true;
			this.windowSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.windowSmartPartInfo.CancelButton = this.btnCancel;
			this.windowSmartPartInfo.Description = "";
			this.windowSmartPartInfo.MaximizeBox = false;
			this.windowSmartPartInfo.MinimizeBox = false;
			this.windowSmartPartInfo.Modal = true;
			this.windowSmartPartInfo.ShowIcon = false;
			this.windowSmartPartInfo.ShowInTaskbar = false;
			this.windowSmartPartInfo.Size = new System.Drawing.Size(382, 186);
			this.windowSmartPartInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.windowSmartPartInfo.Title = "ewfd";
			this.infoProvider.Items.Add(this.windowSmartPartInfo);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(0, 0);
			this.btnOk.Margin = new System.Windows.Forms.Padding(0);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 23);
			this.btnOk.TabIndex = 12;
			this.btnOk.Text = "OK_";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += this.OnOKClicked;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(90, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Abbrechen_";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// txtKontoVon
			// 
			this.txtKontoVon.AutoSetCaption = false;
			this.txtKontoVon.CaptionWidth = 46;
			this.txtKontoVon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtKontoVon.Location = new System.Drawing.Point(22, 22);
			this.txtKontoVon.Margin = new System.Windows.Forms.Padding(0);
			this.txtKontoVon.Name = "txtKontoVon";
			this.txtKontoVon.Size = new System.Drawing.Size(160, 40);
			this.txtKontoVon.TabIndex = 1;
			// 
			// txtKontoBis
			// 
			this.txtKontoBis.AutoSetCaption = false;
			this.txtKontoBis.CaptionWidth = 46;
			this.txtKontoBis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtKontoBis.Location = new System.Drawing.Point(192, 22);
			this.txtKontoBis.Margin = new System.Windows.Forms.Padding(0);
			this.txtKontoBis.Name = "txtKontoBis";
			this.txtKontoBis.Size = new System.Drawing.Size(160, 40);
			this.txtKontoBis.TabIndex = 2;
			// 
			// cboMdtBankNummer
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.cboMdtBankNummer, 3);
			this.cboMdtBankNummer.DisplayMember = null;
			this.cboMdtBankNummer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboMdtBankNummer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMdtBankNummer.Location = new System.Drawing.Point(22, 91);
			this.cboMdtBankNummer.Margin = new System.Windows.Forms.Padding(0);
			this.cboMdtBankNummer.MinimumSize = new System.Drawing.Size(50, 21);
			this.cboMdtBankNummer.Name = "cboMdtBankNummer";
			this.cboMdtBankNummer.OwnerWorkItem = null;
			this.cboMdtBankNummer.SelectedItem = null;
			this.cboMdtBankNummer.SelectedRow = null;
			this.cboMdtBankNummer.SelectedValue = null;
			this.cboMdtBankNummer.Size = new System.Drawing.Size(330, 21);
			this.cboMdtBankNummer.TabIndex = 3;
			this.cboMdtBankNummer.ValueMember = null;
			this.cboMdtBankNummer.SelectedValueChanged += this.OnSelectedValueChanged;
			// 
			// lblBanken
			// 
			this.lblBanken.AutoSize = true;
			this.lblBanken.Location = new System.Drawing.Point(22, 75);
			this.lblBanken.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblBanken.Name = "lblBanken";
			this.lblBanken.Size = new System.Drawing.Size(35, 13);
			this.lblBanken.TabIndex = 4;
			this.lblBanken.Text = "label1";
			// 
			// helpButton1
			// 
			this.helpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.helpButton1.HelpManager = null;
			this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
			this.helpButton1.Location = new System.Drawing.Point(22, 122);
			this.helpButton1.Margin = new System.Windows.Forms.Padding(0);
			this.helpButton1.Name = "helpButton1";
			this.helpButton1.Size = new System.Drawing.Size(24, 23);
			this.helpButton1.TabIndex = 5;
			this.helpButton1.WorkItem = null;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.helpButton1, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.txtKontoVon, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtKontoBis, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.cboMdtBankNummer, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblBanken, 1, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 8;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(374, 170);
			this.tableLayoutPanel1.TabIndex = 14;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnOk, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(182, 122);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(170, 23);
			this.tableLayoutPanel2.TabIndex = 15;
			// 
			// OposBankenstaffelBearbeitungView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "OposBankenstaffelBearbeitungView";
			this.Size = new System.Drawing.Size(374, 170);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private SmartPartInfo smartPartInfo;
		private ExtendedTextBox txtKontoVon;
		private ExtendedTextBox txtKontoBis;
		private ExtendedGridComboBox cboMdtBankNummer;
		private Label lblBanken;
		private HelpButton helpButton1;
		private Button btnOk;
		private Button btnCancel;
		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel2;
		private SmartPartInfoProvider infoProvider;
	}
}
