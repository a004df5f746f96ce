/*
 * Shows a modal dialog that names the Bereich to delete in a read-only text box and lets the user
 * pick the Wirtschaftsjahr from which it is deleted. The injected BereichLoeschenController
 * supplies the selected Bereich and the list of years, and the chosen year is written back to it
 * through data binding when the view loads. Captions and the window title come from resource texts
 * set by the injection method. OK and Cancel are exposed to the action framework, with OK arriving
 * as the view's own ButtonOkClick event.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.ActionModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenSmartPart")]
    [ActionContext("View")]
    public class BereichLoeschenView : BereichViewBase, ISmartPartInfoProvider
    {
        #region +++++ Felder ++++++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Typed reference to the injected controller; the setter of Controller also hands the same
        /// object to the base class.
        /// </summary>
        private BereichLoeschenController controller;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Window settings for the hosting dialog; it is the only item added to infoProvider, so it
        /// is what receives the localized title.
        /// </summary>
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblLoeschBereich;
        private System.Windows.Forms.Label lblAbWirtschaftsjahr;
        private System.Windows.Forms.ComboBox cboAbWirtschaftsjahr;
        private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtLoeschBereich;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

        #endregion Felder

        #region +++++ Events ++++++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Loeschen-ButtonOK_Klick
        /// </summary>
        public event System.EventHandler ButtonOkClick;

        #endregion Events

        #region Konstruktoren/Destruktor/Dispose-Methode

        public BereichLoeschenView()
        {
            Torderel.Framework.Diagnostics.Tracer.Information(Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.TraceCategories.Default, "BereichLoeschenView: ctor");
            InitializeComponent();
        }

        #endregion Konstruktoren/Destruktor/Dispose-Methode

        #region +++ Ressourcen +++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Konfiguriert alle Ressourcen einer View.
        /// </summary>
        [InjectionMethod]
        public void InitializeResources()
        {
            // Beschriftungen der Controls setzen
            lblLoeschBereich.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionZuLoeschenderBereich", "Irw.ApplicationComponents.Sdd.ResourceData") + @":";
            lblAbWirtschaftsjahr.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionAbWJ", "Irw.ApplicationComponents.Sdd.ResourceData") + @":";

            // Text der Buttons konfigurieren
            btnOK.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK", "Irw.ApplicationComponents.Sdd.ResourceData");
            btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel", "Irw.ApplicationComponents.Sdd.ResourceData");

            // Dialogtitel lokalisieren
            string windowTitle = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichLoeschen", "Irw.ApplicationComponents.Sdd.ResourceData");
            // Every window info registered with infoProvider gets the localized title, replacing
            // the empty Title set in the designer code.
            foreach (ISmartPartInfo spInfo in this.infoProvider.Items)
                spInfo.Title = windowTitle;
        }

        #endregion Ressourcen

        #region +++ Controller-Referenzen +++++++++++++++++++++++++++++++++++

        /// <summary>
        /// The framework creates a new controller and assigns it here; the setter also stores it in
        /// the base class so base members work with the same instance.
        /// </summary>
        [CreateNew]
        public BereichLoeschenController Controller
        {
            get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
                // In der Superklasse in die BereicheControllerBase-Property schreiben
                base.Controller = value;
            }
        }

        #endregion +++ Controller-Referenzen

        #region +++ Buttons +++++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Klick-Ereignisse der Buttons in die ViewBinding-Infrastruktur eintragen
        /// Sichtbarkeit der Buttons in die ViewBinding-Infrastruktur eintragen
        /// </summary>
		[ActionSource(
            "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenAcceptDialog",
            "ButtonOkClick",
            Executable = "ButtonOkEnabled",
            Visible = "ButtonOkVisible")]
		public object ButtonOk
		{
			get
			{
				// Returning the view itself makes the action framework listen to ButtonOkClick and
				// read ButtonOkEnabled and ButtonOkVisible on this class, so the accept action is
				// signalled through OnOkClick rather than by the button's Click directly.
				return this;
			}
		}

        [ActionSource(
            "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenCloseDialog",
            "Click",
            Executable = "Enabled",
            Visible = "Visible")]
        public object ButtonCancel
        {
            // Cancel is bound to the button itself, so its own Click, Enabled and Visible members
            // drive the close action.
            get { return this.btnCancel; }
        }

        /// <summary>
        /// Passes through to btnOK so the action framework can show or hide OK by the name given in
        /// the ButtonOk attribute.
        /// </summary>
        public bool ButtonOkVisible
        {
            get { return this.btnOK.Visible; }
            set { this.btnOK.Visible = value; }
        }
                
        public bool ButtonOkEnabled
        {
            get { return this.btnOK.Enabled; }
            set { this.btnOK.Enabled = value; }
        }
        
        #endregion +++ Buttons

        #region +++ Freigabe von Ressourcen ++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Freigabe von Ressourcen
        /// </summary>
        /// <param name="disposing">true = Ressourcen wurden weder explizit, noch implizit freigegeben,<br/>
        /// false = Ressourcen wurden nicht explizit freigegeben, sondern im Rahmen der Garbage Collection</param>
        protected override void Dispose(bool disposing)
        {
            // Sicherstellen, daß der Dispose-Vorgang nur einmalig durchgeführt wird
            if (disposing && (!this.IsDisposed) && (this.components != null))
            {
                // Only the components container is released here; base.Dispose always runs
                // afterwards and takes care of the child controls.
                this.components.Dispose();                
            }

            base.Dispose(disposing);
        }

        #endregion +++ Freigabe von Ressourcen

        #region +++ Event-Methoden ++++++++++++++++++++++++++++++++++++++++++

        private void NotifyButtonOkClick()
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list even if a handler unsubscribes in between.
            System.EventHandler onButtonOkClick = this.ButtonOkClick;
            if (null != onButtonOkClick)
                onButtonOkClick(this, System.EventArgs.Empty);
        }
        #endregion +++ Event-Methoden

        #region ISmartPartInfoProvider Members

        /// <summary>
        /// Delegates to infoProvider, which holds windowSmartPartInfo, so the host gets the modal
        /// dialog settings for the requested info type.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        private void FireRefreshSmartPartInfo()
        {
            EventHandler handler = this.RefreshSmartPartInfo;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion ISmartPartInfoProvider Members

        #region +++ Event-Methoden ++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Runs after the controller has been injected; SelectedBereich and AvailableWJ must
        /// already be set, since the bindings use them here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Binding für den Bereich
            this.txtLoeschBereich.DataBindings.Add("Text", this.Controller.SelectedBereich, "Bezeichnung");

            // Data source and members are set before SelectedValue is bound, so
            // BereichSelectedYear can be matched against each item's begin value; picking another
            // year writes that item's begin back to the controller.
            this.cboAbWirtschaftsjahr.DataSource = this.Controller.AvailableWJ;
            this.cboAbWirtschaftsjahr.ValueMember = "begin";
            this.cboAbWirtschaftsjahr.DisplayMember = "BeginDisplayText";
            this.cboAbWirtschaftsjahr.DataBindings.Add("SelectedValue", this.Controller, "BereichSelectedYear");
        }

        /// <summary>
        /// OK wurde geklickt.
        /// </summary>
        private void OnOkClick(object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor stays while ButtonOkClick subscribers run synchronously; the
                // finally block restores the arrow even when a handler throws.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Signal an das Dialogfenster ausgeben, daß die Eingaben ok waren.
                NotifyButtonOkClick();
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        #endregion Event-Methoden

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Builds a 5-by-7 grid whose outer 22-pixel tracks form the margin and whose 5- and
        /// 10-pixel tracks space the label, field and button rows; OK is the accept button and
        /// Cancel the cancel button of a fixed, modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BereichLoeschenView));
            this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtLoeschBereich = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lblAbWirtschaftsjahr = new System.Windows.Forms.Label();
            this.lblLoeschBereich = new System.Windows.Forms.Label();
            this.cboAbWirtschaftsjahr = new System.Windows.Forms.ComboBox();
            this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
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
            this.infoProvider.Items.Add(this.windowSmartPartInfo);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(100, 0);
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
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Controls.Add(this.txtLoeschBereich, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAbWirtschaftsjahr, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLoeschBereich, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboAbWirtschaftsjahr, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.helpButton1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(347, 125);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtLoeschBereich
            // 
            this.txtLoeschBereich.CaptionAlign = default(Torderel.Framework.Windows.Controls.CaptionAlignment);
            this.txtLoeschBereich.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLoeschBereich.Location = new System.Drawing.Point(155, 22);
            this.txtLoeschBereich.Margin = new System.Windows.Forms.Padding(0);
            this.txtLoeschBereich.Name = "txtLoeschBereich";
            this.txtLoeschBereich.ReadOnly = true;
            this.txtLoeschBereich.Size = new System.Drawing.Size(170, 22);
            this.txtLoeschBereich.TabIndex = 6;
            // 
            // lblAbWirtschaftsjahr
            // 
            this.lblAbWirtschaftsjahr.AutoSize = true;
            this.lblAbWirtschaftsjahr.Location = new System.Drawing.Point(22, 52);
            this.lblAbWirtschaftsjahr.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblAbWirtschaftsjahr.Name = "lblAbWirtschaftsjahr";
            this.lblAbWirtschaftsjahr.Size = new System.Drawing.Size(102, 13);
            this.lblAbWirtschaftsjahr.TabIndex = 2;
            this.lblAbWirtschaftsjahr.Text = "Ab Wirtschaftsjahr:_";
            // 
            // lblLoeschBereich
            // 
            this.lblLoeschBereich.AutoSize = true;
            this.lblLoeschBereich.Location = new System.Drawing.Point(22, 25);
            this.lblLoeschBereich.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblLoeschBereich.Name = "lblLoeschBereich";
            this.lblLoeschBereich.Size = new System.Drawing.Size(123, 13);
            this.lblLoeschBereich.TabIndex = 1;
            this.lblLoeschBereich.Text = "Zu löschender Bereich:_";
            // 
            // cboAbWirtschaftsjahr
            // 
            this.cboAbWirtschaftsjahr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAbWirtschaftsjahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAbWirtschaftsjahr.FormattingEnabled = true;
            this.cboAbWirtschaftsjahr.Location = new System.Drawing.Point(155, 49);
            this.cboAbWirtschaftsjahr.Margin = new System.Windows.Forms.Padding(0);
            this.cboAbWirtschaftsjahr.Name = "cboAbWirtschaftsjahr";
            this.cboAbWirtschaftsjahr.Size = new System.Drawing.Size(170, 21);
            this.cboAbWirtschaftsjahr.TabIndex = 3;
            // 
            // helpButton1
            // 
            this.helpButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.helpButton1.AutoSize = true;
            this.helpButton1.HelpManager = null;
            this.helpButton1.Image = (System.Drawing.Image)resources.GetObject("helpButton1.Image");
            this.helpButton1.Location = new System.Drawing.Point(22, 80);
            this.helpButton1.Margin = new System.Windows.Forms.Padding(0);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(24, 23);
            this.helpButton1.TabIndex = 4;
            this.helpButton1.WorkItem = null;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(145, 80);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(180, 23);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // BereichLoeschenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BereichLoeschenView";
            this.Size = new System.Drawing.Size(347, 125);
            this.Click += new System.EventHandler(this.OnOkClick);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Vom Komponenten-Designer generierter Code
    }
}
