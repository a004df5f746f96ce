/*
 * User control for the assignment dialog. It holds the type combo box, the notice box, two extra
 * text boxes, and help, OK and cancel buttons. OnLoad sets captions from resource texts and binds
 * each box's value to the controller's data and its ReadOnly to the controller's flags. Clicks are
 * passed to the controller. GetSmartPartInfo gives the host a window description that shows the
 * control as a fixed modal dialog centred on its parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Help;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Common.StandardUI.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.Windows.Forms.ViewBinding;
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Zession
{
	/// <summary>
	/// The attribute tags the view with the smart-part key defined in InternalShares, and
	/// GetSmartPartInfo supplies the window settings for it.
	/// </summary>
	[SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.ZessionSmartPart")]
	public class ZessionView : UserControlBase, ISmartPartInfoProvider
	{
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private ExtendedComboBox cboZession;
		private Label label1;
		private ExtendedTextBox txtZessionshinweis;
		private Button btnDefaultText;
		private ExtendedTextBox txtZessionsText2;
		private ExtendedTextBox txtZessionsText1;
		private TableLayoutPanel tableLayoutPanel2;
		private HelpButton helpButton;
		private Button btnOk;
		private Button btnCancel;
		/// <summary>
		/// This is the only item added to infoProvider, so it carries both the title set in OnLoad
		/// and the modal dialog settings that GetSmartPartInfo hands out.
		/// </summary>
		private WindowSmartPartInfo windowSmartPartInfo;
		private SmartPartInfoProvider infoProvider;

		/// <summary>
		/// Only builds and lays out the controls. Captions and bindings wait for OnLoad, because
		/// they need Controller, which can only be assigned after construction.
		/// </summary>
		public ZessionView()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Must be set before OnLoad runs, because OnLoad and every click handler use it without a
		/// null check.
		/// </summary>
		[CreateNew]
		public ZessionController Controller
		{
			get;
			set;
		}
		/// <summary>
		/// Looks the key up in the Sdd resource data. It returns an empty string when no
		/// presentation or text is found, so captions are never set to null.
		/// </summary>
		public string GetPresentationText(string presentationKey)
		{
			// The second argument selects the resource set, and every caption and title in this
			// view is looked up there.
			IPresentation presentation = this.Controller.WorkItemBase.GetPresentation(presentationKey, "Irw.ApplicationComponents.Sdd.ResourceData");
			string result = string.Empty;
			if (presentation != null && presentation.Text != null)
			{
				result = presentation.Text;
			}
			return result;
		}
		/// <summary>
		/// Controller must already hold its AllgemeineMdtDaten and Zessionstexte here, because the
		/// bindings below attach to those exact instances. Replacing either object later leaves the
		/// boxes bound to the old one.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The window title and the combo caption below use the same key, so both show the same
			// text.
			this.windowSmartPartInfo.Title = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionType");
			this.btnOk.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK");
			this.btnCancel.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel");
			this.btnDefaultText.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionDefaultText");
			this.cboZession.Caption = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionType");
			this.cboZession.NullValueText = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.DefaultNullText");
			this.txtZessionshinweis.Caption = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionDefaultTextField");
			this.txtZessionsText1.Caption = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionText1Field");
			this.txtZessionsText2.Caption = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZessionText2Field");
			// OnPropertyChanged pushes each combo selection or keystroke into the data object at
			// once. Picking a type therefore immediately triggers the controller's flag
			// notifications and unlocks or locks the boxes.
			this.cboZession.DataBindings.Add("SelectedValue", this.Controller.AllgemeineMdtDaten, "Zession", true, DataSourceUpdateMode.OnPropertyChanged);
			// The box is bound to Zessionstexte, not to the data object, so the default notice
			// written by SetDefaultTexts lands in the same property this box edits.
			this.txtZessionshinweis.DataBindings.Add("Text", this.Controller.Zessionstexte, "ZessionHinweis", true, DataSourceUpdateMode.OnPropertyChanged);
			// ReadOnly follows the controller flag and refreshes when the controller raises
			// PropertyChanged for it. The designer's ReadOnly = true lasts only until this binding
			// applies.
			this.txtZessionshinweis.DataBindings.Add("ReadOnly", this.Controller, "IsZessionHinweisNotEditable");
			// Both extra boxes bind ReadOnly to the same flag, so they lock and unlock together.
			// Zession 2 or higher opens both, while the notice box above opens for any non-zero
			// value.
			this.txtZessionsText1.DataBindings.Add("Text", this.Controller.Zessionstexte, "ZessionText1", true, DataSourceUpdateMode.OnPropertyChanged);
			this.txtZessionsText1.DataBindings.Add("ReadOnly", this.Controller, "IsZessionTexteNotEditable");
			this.txtZessionsText2.DataBindings.Add("Text", this.Controller.Zessionstexte, "ZessionText2", true, DataSourceUpdateMode.OnPropertyChanged);
			this.txtZessionsText2.DataBindings.Add("ReadOnly", this.Controller, "IsZessionTexteNotEditable");
		}
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// Does nothing while the control is detached. Once it is hosted, the surrounding panel
			// and form are set to AutoSize so they grow to fit the auto-sized layout.
			if (base.Parent == null)
			{
				return;
			}
			// The as-cast yields null for any other kind of container, and such a container is
			// left unchanged.
			Panel panel = base.Parent as Panel;
			if (panel != null)
			{
				panel.AutoSize = true;
			}
			// FindForm searches the whole parent chain, so the form is found even when the view
			// sits several containers deep.
			Form form = base.FindForm();
			if (form != null)
			{
				form.AutoSize = true;
			}
		}
		private void OnOkClick(object sender, EventArgs e)
		{
			// The view only forwards the click. It neither checks the data nor closes the window
			// itself.
			this.Controller.NotifyOkClick();
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			this.Controller.NotifyCancelClick();
		}

		/// <summary>
		/// Only ZessionHinweis can change, and only when Zession is 1, 2 or 3. For any other value
		/// the notice stays as the user typed it.
		/// </summary>
		private void OnDefaultTextsClick(object sender, EventArgs e)
		{
			this.Controller.SetDefaultTexts();
		}
		public event EventHandler RefreshSmartPartInfo;
		/// <summary>
		/// The provider holds windowSmartPartInfo, which makes the dialog modal with a fixed
		/// border, OK as the accept button and Cancel as the cancel button.
		/// </summary>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// Hands the request to infoProvider, whose single item is windowSmartPartInfo. What
			// comes back for other types is decided by the provider.
			return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
		}
		private void FireRefreshSmartPartInfo()
		{
			EventHandler handler = this.RefreshSmartPartInfo;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Child controls are released by the base Control.Dispose, so only the optional
			// components container needs disposing here.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds a 6-by-9 grid whose outer columns and first and last rows are fixed 22-pixel
		/// margins, with content in columns 1 to 4 and rows 1 to 6. The placeholder button texts
		/// are replaced in OnLoad.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ZessionView));
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.txtZessionsText2 = new ExtendedTextBox();
			this.txtZessionsText1 = new ExtendedTextBox();
			this.txtZessionshinweis = new ExtendedTextBox();
			this.cboZession = new ExtendedComboBox();
			this.label1 = new Label();
			this.btnDefaultText = new Button();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.helpButton = new HelpButton();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.windowSmartPartInfo = new WindowSmartPartInfo();
			this.infoProvider = new SmartPartInfoProvider();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22f));
			this.tableLayoutPanel1.Controls.Add(this.txtZessionsText2, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtZessionsText1, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtZessionshinweis, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.cboZession, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnDefaultText, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 6);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Margin = new Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 9;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
			this.tableLayoutPanel1.Size = new Size(450, 300);
			this.tableLayoutPanel1.TabIndex = 0;
			this.txtZessionsText2.AutoSetCaption = false;
			this.txtZessionsText2.CaptionWidth = 46;
			this.tableLayoutPanel1.SetColumnSpan(this.txtZessionsText2, 4);
			this.txtZessionsText2.Dock = DockStyle.Fill;
			this.txtZessionsText2.Location = new Point(22, 185);
			this.txtZessionsText2.Margin = new Padding(0, 5, 0, 0);
			this.txtZessionsText2.Multiline = true;
			this.txtZessionsText2.Name = "txtZessionsText2";
			this.txtZessionsText2.ReadOnly = true;
			this.txtZessionsText2.Size = new Size(406, 60);
			this.txtZessionsText2.TabIndex = 4;
			this.txtZessionsText1.AutoSetCaption = false;
			this.txtZessionsText1.CaptionWidth = 46;
			this.tableLayoutPanel1.SetColumnSpan(this.txtZessionsText1, 4);
			this.txtZessionsText1.Dock = DockStyle.Fill;
			this.txtZessionsText1.Location = new Point(22, 120);
			this.txtZessionsText1.Margin = new Padding(0, 5, 0, 0);
			this.txtZessionsText1.Multiline = true;
			this.txtZessionsText1.Name = "txtZessionsText1";
			this.txtZessionsText1.ReadOnly = true;
			this.txtZessionsText1.Size = new Size(406, 60);
			this.txtZessionsText1.TabIndex = 3;
			this.txtZessionshinweis.AutoSetCaption = false;
			this.txtZessionshinweis.CaptionWidth = 46;
			this.tableLayoutPanel1.SetColumnSpan(this.txtZessionshinweis, 4);
			this.txtZessionshinweis.Dock = DockStyle.Fill;
			this.txtZessionshinweis.Location = new Point(22, 55);
			this.txtZessionshinweis.Margin = new Padding(0, 10, 0, 0);
			this.txtZessionshinweis.Multiline = true;
			this.txtZessionshinweis.Name = "txtZessionshinweis";
			this.txtZessionshinweis.ReadOnly = true;
			this.txtZessionshinweis.Size = new Size(406, 60);
			this.txtZessionshinweis.TabIndex = 2;
			this.cboZession.AutoSetCaption = false;
			this.cboZession.CaptionAlign = CaptionAlignment.Right;
			this.cboZession.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
			this.cboZession.Location = new Point(122, 22);
			this.cboZession.Margin = new Padding(0);
			this.cboZession.Name = "cboZession";
			this.cboZession.NullConversion = NullConversionType.Null;
			this.cboZession.RefreshModeConverterContext = RefreshModeConverterContextType.Always;
			this.cboZession.SeparateCaptionLabel = this.label1;
			this.cboZession.Size = new Size(117, 23);
			this.cboZession.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Dock = DockStyle.Fill;
			this.label1.Location = new Point(22, 27);
			this.label1.Margin = new Padding(0, 5, 0, 0);
			this.label1.MinimumSize = new Size(100, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(100, 18);
			this.label1.TabIndex = 1;
			this.label1.Text = "Caption:";
			this.btnDefaultText.AutoSize = true;
			this.btnDefaultText.Dock = DockStyle.Right;
			this.btnDefaultText.Location = new Point(348, 22);
			this.btnDefaultText.Margin = new Padding(80, 0, 0, 0);
			this.btnDefaultText.MinimumSize = new Size(80, 23);
			this.btnDefaultText.Name = "btnDefaultText";
			this.btnDefaultText.Size = new Size(80, 23);
			this.btnDefaultText.TabIndex = 1;
			this.btnDefaultText.Text = "button1";
			this.btnDefaultText.UseVisualStyleBackColor = true;
			this.btnDefaultText.Click += new EventHandler(this.OnDefaultTextsClick);
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.helpButton, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnOk, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(22, 255);
			this.tableLayoutPanel2.Margin = new Padding(0, 10, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.Size = new Size(406, 23);
			this.tableLayoutPanel2.TabIndex = 5;
			this.helpButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.helpButton.HelpManager = null;
			this.helpButton.Image = (Image)componentResourceManager.GetObject("helpButton.Image");
			this.helpButton.Location = new Point(0, 0);
			this.helpButton.Margin = new Padding(0);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new Size(24, 23);
			this.helpButton.TabIndex = 0;
			this.helpButton.WorkItem = null;
			this.btnOk.AutoSize = true;
			this.btnOk.Location = new Point(241, 0);
			this.btnOk.Margin = new Padding(0);
			this.btnOk.MinimumSize = new Size(80, 23);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(80, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "button2";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.OnOkClick);
			this.btnCancel.AutoSize = true;
			this.btnCancel.Location = new Point(326, 0);
			this.btnCancel.Margin = new Padding(5, 0, 0, 0);
			this.btnCancel.MinimumSize = new Size(80, 23);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "button3";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.OnCancelClick);
			this.windowSmartPartInfo.AcceptButton = this.btnOk;
			this.windowSmartPartInfo.BorderStyle = FormBorderStyle.FixedDialog;
			this.windowSmartPartInfo.CancelButton = this.btnCancel;
			this.windowSmartPartInfo.Description = "";
			this.windowSmartPartInfo.Modal = true;
			this.windowSmartPartInfo.ShowInTaskbar = false;
			this.windowSmartPartInfo.StartPosition = FormStartPosition.CenterParent;
			this.windowSmartPartInfo.Title = "";
			this.infoProvider.Items.Add(this.windowSmartPartInfo);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			base.Controls.Add(this.tableLayoutPanel1);
			base.Margin = new Padding(0);
			base.Name = "ZessionView";
			base.Size = new Size(450, 300);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
