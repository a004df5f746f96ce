using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Sdd.Common.Presentation;


namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	partial class BereichAnlegenView
	{
		private IContainer components;

		private WindowSmartPartInfo windowSmartPartInfo;
		private Button btnOK;
		private Button btnCancel;
		private TableLayoutPanel tableLayoutPanel1;
		private ExtendedGroupBox grpBisherigerBereich;
		private ExtendedComboBox cboDUEBereich;
		private ExtendedComboBox cboRechnungslegungszweckNeu;
		private Label lblAbWirtschaftsjahr;
		private Label lblDUEBereich;
		private ExtendedComboBox cboAbWirtschaftsjahr;
		private ExtendedTextBox txtBereichsname;
		private Label lblBereichsname;
		private Label lblRechnungslegungszweckNeu;
		private ExtendedGroupBox grpNeuerBereich;
		private HelpButton helpButton1;
		private Label lblRechnungslegungszweckAlt;
		private TableLayoutPanel tableLayoutPanel2;
		private ExtendedComboBox cboRechnungslegungszweckAlt;
		private SmartPartInfoProvider infoProvider;
		private ErrorProvider errorProvider;

		#region Dispose
		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Gibt alle verwendeten Ressourcen frei.
		/// </summary>
		///
		/// <param name="disposing">true wenn verwaltete Ressourcen freigegeben werden sollen, andernfalls 
		/// false.</param>
		/// ----------------------------------------------------------------------------------------------------
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && !IsDisposed && controller != null )
			{
				Controller.PropertyChanged -= OnControllerPropertyChanged;
				controller.Dispose ();
				controller = null;
			}

			if ( disposing && ( components != null ) )
				components.Dispose ();

			base.Dispose ( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// ----------------------------------------------------------------------------------------------------
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		/// ----------------------------------------------------------------------------------------------------
		private void InitializeComponent ()
		{
			components = new Container ();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BereichAnlegenView));
			this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo ();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpBisherigerBereich = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.cboDUEBereich = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
			this.cboRechnungslegungszweckNeu = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
			this.lblAbWirtschaftsjahr = new System.Windows.Forms.Label();
			this.lblDUEBereich = new System.Windows.Forms.Label();
			this.cboAbWirtschaftsjahr = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
			this.txtBereichsname = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.lblBereichsname = new System.Windows.Forms.Label();
			this.lblRechnungslegungszweckNeu = new System.Windows.Forms.Label();
			this.grpNeuerBereich = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
			this.lblRechnungslegungszweckAlt = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cboRechnungslegungszweckAlt = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider ();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// windowSmartPartInfo
			// 
			this.windowSmartPartInfo.AcceptButton = this.btnOK;
			this.windowSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.windowSmartPartInfo.CancelButton = this.btnCancel;
			this.windowSmartPartInfo.Description = "";
			this.windowSmartPartInfo.MaximizeBox = false;
			this.windowSmartPartInfo.MinimizeBox = false;
			this.windowSmartPartInfo.Modal = true;
			this.windowSmartPartInfo.ShowIcon = false;
			this.windowSmartPartInfo.ShowInTaskbar = false;
			this.windowSmartPartInfo.Title = "";
			this.infoProvider.Items.Add (this.windowSmartPartInfo);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(82, 0);
			this.btnOK.Margin = new System.Windows.Forms.Padding(0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK_";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.OnOkClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(167, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Abbrechen_";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 7;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.Controls.Add(this.grpBisherigerBereich, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.cboDUEBereich, 4, 11);
			this.tableLayoutPanel1.Controls.Add(this.cboRechnungslegungszweckNeu, 4, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblAbWirtschaftsjahr, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblDUEBereich, 1, 11);
			this.tableLayoutPanel1.Controls.Add(this.cboAbWirtschaftsjahr, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtBereichsname, 4, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblBereichsname, 1, 9);
			this.tableLayoutPanel1.Controls.Add(this.lblRechnungslegungszweckNeu, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.grpNeuerBereich, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.helpButton1, 1, 15);
			this.tableLayoutPanel1.Controls.Add(this.lblRechnungslegungszweckAlt, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 3, 15);
			this.tableLayoutPanel1.Controls.Add(this.cboRechnungslegungszweckAlt, 4, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 17;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(509, 266);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// grpBisherigerBereich
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.grpBisherigerBereich, 5);
			this.grpBisherigerBereich.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpBisherigerBereich.Location = new System.Drawing.Point(22, 50);
			this.grpBisherigerBereich.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.grpBisherigerBereich.MinimumSize = new System.Drawing.Size(465, 20);
			this.grpBisherigerBereich.Name = "grpBisherigerBereich";
			this.grpBisherigerBereich.Size = new System.Drawing.Size(465, 20);
			this.grpBisherigerBereich.TabIndex = 4;
			this.grpBisherigerBereich.TabStop = false;
			this.grpBisherigerBereich.Text = "Bisheriger Bereich_";
			this.grpBisherigerBereich.Visible = false;
			// 
			// cboDUEBereich
			// 
			this.cboDUEBereich.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
			this.cboDUEBereich.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboDUEBereich.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.tableLayoutPanel1.SetColumnSpan(this.cboDUEBereich, 2);
			this.cboDUEBereich.Location = new System.Drawing.Point(292, 183);
			this.cboDUEBereich.Margin = new System.Windows.Forms.Padding(0);
			this.cboDUEBereich.Name = "cboDUEBereich";
			this.cboDUEBereich.Size = new System.Drawing.Size(195, 23);
			this.cboDUEBereich.TabIndex = 15;
			// 
			// cboRechnungslegungszweckNeu
			// 
			this.cboRechnungslegungszweckNeu.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
			this.cboRechnungslegungszweckNeu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboRechnungslegungszweckNeu.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.tableLayoutPanel1.SetColumnSpan(this.cboRechnungslegungszweckNeu, 2);
			this.cboRechnungslegungszweckNeu.Location = new System.Drawing.Point(292, 128);
			this.cboRechnungslegungszweckNeu.Margin = new System.Windows.Forms.Padding(0);
			this.cboRechnungslegungszweckNeu.Name = "cboRechnungslegungszweckNeu";
			this.cboRechnungslegungszweckNeu.Size = new System.Drawing.Size(195, 23);
			this.cboRechnungslegungszweckNeu.TabIndex = 14;
			// 
			// lblAbWirtschaftsjahr
			// 
			this.lblAbWirtschaftsjahr.AutoSize = true;
			this.lblAbWirtschaftsjahr.Location = new System.Drawing.Point(22, 25);
			this.lblAbWirtschaftsjahr.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblAbWirtschaftsjahr.Name = "lblAbWirtschaftsjahr";
			this.lblAbWirtschaftsjahr.Size = new System.Drawing.Size(102, 13);
			this.lblAbWirtschaftsjahr.TabIndex = 11;
			this.lblAbWirtschaftsjahr.Text = "Ab Wirtschaftsjahr:_";
			this.lblAbWirtschaftsjahr.UseMnemonic = false;
			// 
			// lblDUEBereich
			// 
			this.lblDUEBereich.AutoSize = true;
			this.lblDUEBereich.Location = new System.Drawing.Point(22, 186);
			this.lblDUEBereich.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblDUEBereich.Name = "lblDUEBereich";
			this.lblDUEBereich.Size = new System.Drawing.Size(157, 13);
			this.lblDUEBereich.TabIndex = 10;
			this.lblDUEBereich.Text = "Datenübernahme aus Bereich:_";
			this.lblDUEBereich.UseMnemonic = false;
			// 
			// cboAbWirtschaftsjahr
			// 
			this.cboAbWirtschaftsjahr.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
			this.cboAbWirtschaftsjahr.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboAbWirtschaftsjahr.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.cboAbWirtschaftsjahr.Location = new System.Drawing.Point(342, 22);
			this.cboAbWirtschaftsjahr.Margin = new System.Windows.Forms.Padding(0);
			this.cboAbWirtschaftsjahr.Name = "cboAbWirtschaftsjahr";
			this.cboAbWirtschaftsjahr.Size = new System.Drawing.Size(145, 23);
			this.cboAbWirtschaftsjahr.TabIndex = 9;
			// 
			// txtBereichsname
			// 
			this.txtBereichsname.AutoSetFormatString = false;
			this.txtBereichsname.AutoSetFormatType = false;
			this.txtBereichsname.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.tableLayoutPanel1.SetColumnSpan(this.txtBereichsname, 2);
			this.txtBereichsname.Location = new System.Drawing.Point(292, 156);
			this.txtBereichsname.Margin = new System.Windows.Forms.Padding(0);
			this.txtBereichsname.MaxLength = 30;
			this.txtBereichsname.Name = "txtBereichsname";
			this.txtBereichsname.ReadOnly = true;
			this.txtBereichsname.Size = new System.Drawing.Size(195, 22);
			this.txtBereichsname.TabIndex = 7;
			this.txtBereichsname.TextChanged += new System.EventHandler(this.OnSectionCaptionNewTextChanged);
			// 
			// lblBereichsname
			// 
			this.lblBereichsname.AutoSize = true;
			this.lblBereichsname.Location = new System.Drawing.Point(22, 159);
			this.lblBereichsname.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblBereichsname.Name = "lblBereichsname";
			this.lblBereichsname.Size = new System.Drawing.Size(83, 13);
			this.lblBereichsname.TabIndex = 6;
			this.lblBereichsname.Text = "Bereichsname:_";
			this.lblBereichsname.UseMnemonic = false;
			// 
			// lblRechnungslegungszweckNeu
			// 
			this.lblRechnungslegungszweckNeu.AutoSize = true;
			this.lblRechnungslegungszweckNeu.Location = new System.Drawing.Point(22, 131);
			this.lblRechnungslegungszweckNeu.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblRechnungslegungszweckNeu.Name = "lblRechnungslegungszweckNeu";
			this.lblRechnungslegungszweckNeu.Size = new System.Drawing.Size(208, 13);
			this.lblRechnungslegungszweckNeu.TabIndex = 4;
			this.lblRechnungslegungszweckNeu.Text = "Rechnungslegungszweck neuer Bereich:_";
			this.lblRechnungslegungszweckNeu.UseMnemonic = false;
			// 
			// grpNeuerBereich
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.grpNeuerBereich, 5);
			this.grpNeuerBereich.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpNeuerBereich.Location = new System.Drawing.Point(22, 103);
			this.grpNeuerBereich.Margin = new System.Windows.Forms.Padding(0);
			this.grpNeuerBereich.MinimumSize = new System.Drawing.Size(465, 20);
			this.grpNeuerBereich.Name = "grpNeuerBereich";
			this.grpNeuerBereich.Size = new System.Drawing.Size(465, 20);
			this.grpNeuerBereich.TabIndex = 3;
			this.grpNeuerBereich.TabStop = false;
			this.grpNeuerBereich.Text = "Neuer Bereich_";
			// 
			// helpButton1
			// 
			this.helpButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.helpButton1.HelpManager = null;
			this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
			this.helpButton1.Location = new System.Drawing.Point(22, 221);
			this.helpButton1.Margin = new System.Windows.Forms.Padding(0);
			this.helpButton1.Name = "helpButton1";
			this.helpButton1.Size = new System.Drawing.Size(24, 23);
			this.helpButton1.TabIndex = 99;
			this.helpButton1.WorkItem = null;
			// 
			// lblRechnungslegungszweckAlt
			// 
			this.lblRechnungslegungszweckAlt.AutoSize = true;
			this.lblRechnungslegungszweckAlt.Location = new System.Drawing.Point(22, 75);
			this.lblRechnungslegungszweckAlt.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRechnungslegungszweckAlt.Name = "lblRechnungslegungszweckAlt";
			this.lblRechnungslegungszweckAlt.Size = new System.Drawing.Size(148, 13);
			this.lblRechnungslegungszweckAlt.TabIndex = 2;
			this.lblRechnungslegungszweckAlt.Text = "Rechnungslegungszweck 1:_";
			this.lblRechnungslegungszweckAlt.UseMnemonic = false;
			this.lblRechnungslegungszweckAlt.Visible = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle ());
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(240, 221);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle ());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(247, 23);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// cboRechnungslegungszweckAlt
			// 
			this.cboRechnungslegungszweckAlt.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
			this.cboRechnungslegungszweckAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboRechnungslegungszweckAlt.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.tableLayoutPanel1.SetColumnSpan(this.cboRechnungslegungszweckAlt, 2);
			this.cboRechnungslegungszweckAlt.Location = new System.Drawing.Point(292, 75);
			this.cboRechnungslegungszweckAlt.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.cboRechnungslegungszweckAlt.Name = "cboRechnungslegungszweckAlt";
			this.cboRechnungslegungszweckAlt.Size = new System.Drawing.Size(195, 23);
			this.cboRechnungslegungszweckAlt.TabIndex = 13;
			this.cboRechnungslegungszweckAlt.Visible = false;
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.RightToLeft = true;
			// 
			// BereichAnlegenView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "BereichAnlegenView";
			this.Size = new System.Drawing.Size(509, 266);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
