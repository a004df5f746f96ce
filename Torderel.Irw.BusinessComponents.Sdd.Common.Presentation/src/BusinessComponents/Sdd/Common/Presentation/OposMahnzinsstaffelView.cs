/*
 * A dialog control that edits six rows, each a valid-from date and a percentage, through one
 * BindingSource. OnLoad points that source at the object the controller exposes as
 * CopiedOposMandantendaten. The two injection methods add the date bindings with custom format and
 * parse handlers, set the localized captions and lock every field when the context is read-only or
 * Altbestand; InitializeResources reads Controller, so the property must be injected before it
 * runs. OK, Cancel and the refresh link only forward to the controller. Every text box and the OK
 * button report focus to OnEnterField, which checks the row being left and pulls focus back to it
 * if that row is invalid.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    //-------------------------------------------------------------------------

    using Torderel.Framework.ActionModel;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Windows.Forms;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.Windows.Forms.ViewBinding;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel;

    //-------------------------------------------------------------------------

    // use ActionContext for Handling via Menu-/ToolbarItem
    [ActionContext("View")]
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposMahnzinsstaffelSmartPart")]
    public class OposMahnzinsstaffelView : UserControlBase, ISmartPartInfoProvider
    {
        #region private members

        /// <summary>
        /// Control that last received focus through OnEnterField. Null until the first field is
        /// entered, and left unchanged when a row fails the check, so it keeps pointing into the
        /// row that must be corrected.
        /// </summary>
        private Control lastField;

        private System.ComponentModel.IContainer components;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo smartPartInfo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// All twelve text boxes bind through this source. The designer types it to the interface
        /// only; the real data object is assigned in OnLoad.
        /// </summary>
        private System.Windows.Forms.BindingSource oposMdtDatenBindingSource;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
        private System.Windows.Forms.TextBox txtGültigAb1;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtProz1;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtProz2;
        private System.Windows.Forms.TextBox txtGültigAb2;
        private System.Windows.Forms.TextBox txtGültigAb3;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtProz4;
        private System.Windows.Forms.TextBox txtGültigAb4;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtProz5;
        private System.Windows.Forms.TextBox txtGültigAb5;
        private System.Windows.Forms.Label lblGueltigAb;
        private System.Windows.Forms.Label lblProzent;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtProz6;
        private System.Windows.Forms.TextBox txtGültigAb6;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtProz3;
        private System.Windows.Forms.LinkLabel llblRefresh;
        private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Holds the smart part info items that InitializeResources titles and GetSmartPartInfo
        /// serves.
        /// </summary>
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
        #endregion
        #region public methods

        /// <summary>
        /// Only builds the controls; Controller is not set yet, so nothing that needs it can run
        /// here.
        /// </summary>
        public OposMahnzinsstaffelView()
        {
            Tracer.Information(TraceCategories.Default, "OposMahnzinsstaffelView: ctor");

            InitializeComponent();
        }


        /// <summary>
        /// The date boxes get their bindings here, not in the designer, so they can use the
        /// short-date Format and Parse handlers; the percentage boxes are bound in
        /// InitializeComponent with the "N2" format.
        /// </summary>
        [InjectionMethod]
        public void InitializeDateTimeBinding()
        {
            this.txtGültigAb1.DataBindings.Add(
                CreateShortDateFormattedBinding(
                    "Text", this.oposMdtDatenBindingSource, "ZinsStaffel1GueltigAb"));

            this.txtGültigAb2.DataBindings.Add(
                CreateShortDateFormattedBinding(
                    "Text", this.oposMdtDatenBindingSource, "ZinsStaffel2GueltigAb"));

            this.txtGültigAb3.DataBindings.Add(
                CreateShortDateFormattedBinding(
                    "Text", this.oposMdtDatenBindingSource, "ZinsStaffel3GueltigAb"));

            this.txtGültigAb4.DataBindings.Add(
                CreateShortDateFormattedBinding(
                    "Text", this.oposMdtDatenBindingSource, "ZinsStaffel4GueltigAb"));

            this.txtGültigAb5.DataBindings.Add(
                CreateShortDateFormattedBinding(
                    "Text", this.oposMdtDatenBindingSource, "ZinsStaffel5GueltigAb"));

            this.txtGültigAb6.DataBindings.Add(
                CreateShortDateFormattedBinding(
                    "Text", this.oposMdtDatenBindingSource, "ZinsStaffel6GueltigAb"));
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            // Every info item receives the same localized title.
            foreach (ISmartPartInfo smartPartInfo in this.infoProvider.Items)
            {
                smartPartInfo.Title = this.GetPresentationText(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelTitle",
                    "Irw.ApplicationComponents.Sdd.ResourceData");
            }

            // Resources
            this.btnOk.Text =
                this.GetPresentationText(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK",
                    "Irw.ApplicationComponents.Sdd.ResourceData");
            this.btnCancel.Text =
                this.GetPresentationText(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel",
                    "Irw.ApplicationComponents.Sdd.ResourceData");
            this.lblGueltigAb.Text =
                this.GetPresentationText(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelCaptionGueltigAb",
                    "Irw.ApplicationComponents.Sdd.ResourceData");
            this.lblProzent.Text =
                this.GetPresentationText(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelCaptionProzent",
                    "Irw.ApplicationComponents.Sdd.ResourceData");
            this.llblRefresh.Text =
                this.GetPresentationText(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelLinkRefresh",
                    "Irw.ApplicationComponents.Sdd.ResourceData");

            // Set ReadOnly to true if IEO is readonly or for BWD and AltBestand
            var ieoContext = this.Controller.WorkItemBase.Context;
            // Locking hides the refresh link, makes all twelve boxes read-only and disables OK;
            // Cancel stays enabled so the dialog can still be closed.
            if (ieoContext.IsReadOnly || ieoContext.IsAltbestand)
            {
                this.llblRefresh.Visible = false;

                this.txtGültigAb1.ReadOnly = true;
                this.txtGültigAb2.ReadOnly = true;
                this.txtGültigAb3.ReadOnly = true;
                this.txtGültigAb4.ReadOnly = true;
                this.txtGültigAb5.ReadOnly = true;
                this.txtGültigAb6.ReadOnly = true;

                this.txtProz1.ReadOnly = true;
                this.txtProz2.ReadOnly = true;
                this.txtProz3.ReadOnly = true;
                this.txtProz4.ReadOnly = true;
                this.txtProz5.ReadOnly = true;
                this.txtProz6.ReadOnly = true;

                this.btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Supplied by the object builder; data, messages and commands all go through it.
        /// </summary>
        [CreateNew]
        public OposMahnzinsstaffelController Controller { get; set; }

        /// <summary>
        /// Returns an empty string when the work item finds no presentation for the key, so a
        /// missing resource gives an empty caption rather than an exception.
        /// </summary>
        protected string GetPresentationText(string key, string resourceDataHandlerKey)
        {
            string text = string.Empty;
            var presentation = this.Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);

            if (presentation != null)
            {
                text = presentation.Text;
            }

            return text;
        }

        /// <summary>
        /// Formatting is enabled and the update mode is OnValidation, so the source is written only
        /// when the box validates, not on each keystroke. Format turns a DateTime into a short date
        /// in the current culture; Parse turns typed text back into a date.
        /// </summary>
        private static Binding CreateShortDateFormattedBinding(
            string propertyToBind, BindingSource bindingSource, string bindingSourceFieldName)
        {
            Binding result = new Binding(
                propertyToBind, bindingSource, bindingSourceFieldName, true, DataSourceUpdateMode.OnValidation);
            result.Format += new ConvertEventHandler(FormatToShortDateTime);
            result.Parse += new ConvertEventHandler(ParseDateString);
            return result;
        }

        private static void ParseDateString(object sender, ConvertEventArgs e)
        {
            // A value that is not a string reaches the converter as null.
            e.Value = UIStringToDateConverter.ConvertToDate(e.Value as string);
        }

        private static void FormatToShortDateTime(object sender, ConvertEventArgs e)
        {
            // Values that are not DateTime, such as null, pass through unchanged.
            if (e.Value is DateTime)
            {
                e.Value = ((DateTime)e.Value).ToShortDateString();
            }
        }

        /// <summary>
        /// Delegates to the provider created in InitializeComponent.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null dereference.
            EventHandler handler = this.RefreshSmartPartInfo;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Set at load time so the bindings attach to the controller's object; until then they
            // see only the design-time type.
            this.oposMdtDatenBindingSource.DataSource = this.Controller.CopiedOposMandantendaten;

            // The link's visibility follows the controller's IsNotNatRechtAT property.
            this.llblRefresh.DataBindings.Add("Visible", this.Controller, "IsNotNatRechtAT");
        }
        private void OnOkClicked(object sender, EventArgs e)
        {
            this.Controller.AcceptEdit();
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            this.Controller.CloseView();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Sizing is only adjusted once the control sits inside a form.
            if (this.Parent == null || this.ParentForm == null)
            {
                return;
            }

            this.Dock = DockStyle.Fill;

            // Docking to fill and letting the panel and form grow and shrink makes the window fit
            // the table layout.
            Panel panel = this.Parent as Panel;
            if (panel != null)
            {
                panel.AutoSize = true;
                panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                panel.Dock = DockStyle.Fill;
            }

            this.ParentForm.AutoSize = true;
            this.ParentForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        private void OnMahnzinsstaffelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Controller.NotifyMahnzinsstaffelLinkClicked();
        }

        #endregion

        #region private methods
        /// <summary>
        /// Runs on Enter of every text box and of OK, but not Cancel. Data rows are 3, 5, 7, 9, 11
        /// and 13 of tableLayoutPanel1, with the date in column 1 and the percentage in column 3.
        /// The row last left is checked only when focus moves to a different row. A button as the
        /// previous field is skipped, since the buttons are not in these rows.
        /// </summary>
        private void OnEnterField(object sender, EventArgs e)
        {
            Control control = sender as Control;
            
            if (this.lastField != null && !(this.lastField is Button))
            {
                int rowIndex = this.tableLayoutPanel1.GetRow(this.lastField);
            
                // No need to check a row while the user stays within that row.
                if (control == null || this.tableLayoutPanel1.GetRow(control) != rowIndex)
                {
                    decimal percentage;
                    Control percentageTextBox =
                        this.tableLayoutPanel1.GetControlFromPosition(3, rowIndex);
                    // Parsed with the current culture, matching the "N2" format the binding
                    // displays. A percentage that does not parse, such as
                    // an empty box, skips the whole check, so such a row is never flagged.
                    bool isValidNumber =
                        decimal.TryParse(
                            percentageTextBox.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out percentage);

                    if (isValidNumber)
                    {
                        DateTime dt;
                        Control dateField =
                            this.tableLayoutPanel1.GetControlFromPosition(1, rowIndex);
                        // Dates are parsed in the current culture, matching the short-date format
                        // the binding displays.
                        bool isValidDate =
                            DateTime.TryParse(
                                dateField.Text, CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out dt);

                        if (!isValidDate)
                        {
                            // A row fails when the date text is not empty but unparseable, or when
                            // the date is empty while the percentage is anything but 0 or -1.
                            // Example: date empty with "0.00" passes, date empty with "3.50"
                            // fails, and date "abc" with "0.00" fails.
                            if (!string.IsNullOrEmpty(dateField.Text) ||
                                percentage != 0.0M && percentage != -1.0M)
                            {
                                this.Controller.WorkItemBase.MessageManager.Show(
                                    this.Controller.WorkItem, "01365");

                                // After a failed TryParse dt is DateTime.MinValue, so this always
                                // focuses column 1, the date box of the failing row.
                                MethodInvoker mi = () => this.tableLayoutPanel1.GetControlFromPosition(
                                    dt == DateTime.MinValue ? 1 : 3,
                                    rowIndex).Focus();

                                // Deferred until the current Enter handling finishes, so the focus
                                // change does not compete with the one already in progress.
                                this.lastField.BeginInvoke(mi);

                                // lastField is not updated, so when focus returns to the failing
                                // row the same-row test lets it through without a second message.
                                return;
                            }
                        }
                    }
                }
            }

            // Remember the new field so leaving its row triggers the check.
            this.lastField = control;
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source, so disposing it releases the
            // source as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
 new System.ComponentModel.ComponentResourceManager(typeof(Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelView));
            this.smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.infoProvider.Items.Add(this.smartPartInfo);
            this.infoProvider.Items.Add(this.windowSmartPartInfo);
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.oposMdtDatenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtGültigAb1 = new System.Windows.Forms.TextBox();
            this.txtProz1 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtProz2 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGültigAb2 = new System.Windows.Forms.TextBox();
            this.txtGültigAb3 = new System.Windows.Forms.TextBox();
            this.txtProz4 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGültigAb4 = new System.Windows.Forms.TextBox();
            this.txtProz5 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGültigAb5 = new System.Windows.Forms.TextBox();
            this.lblGueltigAb = new System.Windows.Forms.Label();
            this.lblProzent = new System.Windows.Forms.Label();
            this.txtProz6 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGültigAb6 = new System.Windows.Forms.TextBox();
            this.txtProz3 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.llblRefresh = new System.Windows.Forms.LinkLabel();
            this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.oposMdtDatenBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartPartInfo
            // 
            this.smartPartInfo.Description = "";
            this.smartPartInfo.Title = "";
            // 
            // windowSmartPartInfo
            // 
            this.windowSmartPartInfo.AcceptButton = this.btnOk;
            this.windowSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.windowSmartPartInfo.CancelButton = this.btnCancel;
            ((Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo)(this.windowSmartPartInfo)).Description = "";
            this.windowSmartPartInfo.MaximizeBox = false;
            this.windowSmartPartInfo.MinimizeBox = false;
            this.windowSmartPartInfo.Modal = true;
            this.windowSmartPartInfo.ShowIcon = false;
            this.windowSmartPartInfo.Size = new System.Nullable<System.Drawing.Size>(new System.Drawing.Size(300, 301));
            this.windowSmartPartInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo)(this.windowSmartPartInfo)).Title = "Zahlungsarten";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(0, 0);
            this.btnOk.Margin = new System.Windows.Forms.Padding(0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 23);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.OnOkClicked);
            this.btnOk.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(90, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.OnCancelClicked);
            // 
            // oposMdtDatenBindingSource
            // 
            this.oposMdtDatenBindingSource.DataSource = typeof(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten);
            // 
            // txtGültigAb1
            // 
            this.txtGültigAb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGültigAb1.Location = new System.Drawing.Point(22, 40);
            this.txtGültigAb1.Margin = new System.Windows.Forms.Padding(0);
            this.txtGültigAb1.Name = "txtGültigAb1";
            this.txtGültigAb1.Size = new System.Drawing.Size(61, 20);
            this.txtGültigAb1.TabIndex = 0;
            this.txtGültigAb1.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtProz1
            // 
            this.txtProz1.AutoSetCaption = false;
            this.txtProz1.AutoSetFormatString = false;
            this.txtProz1.AutoSetFormatType = false;
            this.txtProz1.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtProz1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "ZinsStaffel1Proz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProz1.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Standard;
            this.txtProz1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProz1.FormatString = "#0.00";
            this.txtProz1.InputMask = "-##.##";
            this.txtProz1.Location = new System.Drawing.Point(103, 40);
            this.txtProz1.Margin = new System.Windows.Forms.Padding(0);
            this.txtProz1.Name = "txtProz1";
            this.txtProz1.Size = new System.Drawing.Size(61, 22);
            this.txtProz1.TabIndex = 1;
            this.txtProz1.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtProz2
            // 
            this.txtProz2.AutoSetCaption = false;
            this.txtProz2.AutoSetFormatString = false;
            this.txtProz2.AutoSetFormatType = false;
            this.txtProz2.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtProz2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "ZinsStaffel2Proz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProz2.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Standard;
            this.txtProz2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProz2.FormatString = "#0.00";
            this.txtProz2.InputMask = "-##.##";
            this.txtProz2.Location = new System.Drawing.Point(103, 67);
            this.txtProz2.Margin = new System.Windows.Forms.Padding(0);
            this.txtProz2.Name = "txtProz2";
            this.txtProz2.Size = new System.Drawing.Size(61, 22);
            this.txtProz2.TabIndex = 3;
            this.txtProz2.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtGültigAb2
            // 
            this.txtGültigAb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGültigAb2.Location = new System.Drawing.Point(22, 67);
            this.txtGültigAb2.Margin = new System.Windows.Forms.Padding(0);
            this.txtGültigAb2.Name = "txtGültigAb2";
            this.txtGültigAb2.Size = new System.Drawing.Size(61, 20);
            this.txtGültigAb2.TabIndex = 2;
            this.txtGültigAb2.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtGültigAb3
            // 
            this.txtGültigAb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGültigAb3.Location = new System.Drawing.Point(22, 94);
            this.txtGültigAb3.Margin = new System.Windows.Forms.Padding(0);
            this.txtGültigAb3.Name = "txtGültigAb3";
            this.txtGültigAb3.Size = new System.Drawing.Size(61, 20);
            this.txtGültigAb3.TabIndex = 4;
            this.txtGültigAb3.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtProz4
            // 
            this.txtProz4.AutoSetCaption = false;
            this.txtProz4.AutoSetFormatString = false;
            this.txtProz4.AutoSetFormatType = false;
            this.txtProz4.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtProz4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "ZinsStaffel4Proz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProz4.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Standard;
            this.txtProz4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProz4.FormatString = "#0.00";
            this.txtProz4.InputMask = "-##.##";
            this.txtProz4.Location = new System.Drawing.Point(103, 121);
            this.txtProz4.Margin = new System.Windows.Forms.Padding(0);
            this.txtProz4.Name = "txtProz4";
            this.txtProz4.Size = new System.Drawing.Size(61, 22);
            this.txtProz4.TabIndex = 7;
            this.txtProz4.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtGültigAb4
            // 
            this.txtGültigAb4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGültigAb4.Location = new System.Drawing.Point(22, 121);
            this.txtGültigAb4.Margin = new System.Windows.Forms.Padding(0);
            this.txtGültigAb4.Name = "txtGültigAb4";
            this.txtGültigAb4.Size = new System.Drawing.Size(61, 20);
            this.txtGültigAb4.TabIndex = 6;
            this.txtGültigAb4.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtProz5
            // 
            this.txtProz5.AutoSetCaption = false;
            this.txtProz5.AutoSetFormatString = false;
            this.txtProz5.AutoSetFormatType = false;
            this.txtProz5.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtProz5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "ZinsStaffel5Proz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProz5.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Standard;
            this.txtProz5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProz5.FormatString = "#0.00";
            this.txtProz5.InputMask = "-##.##";
            this.txtProz5.Location = new System.Drawing.Point(103, 148);
            this.txtProz5.Margin = new System.Windows.Forms.Padding(0);
            this.txtProz5.Name = "txtProz5";
            this.txtProz5.Size = new System.Drawing.Size(61, 22);
            this.txtProz5.TabIndex = 9;
            this.txtProz5.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtGültigAb5
            // 
            this.txtGültigAb5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGültigAb5.Location = new System.Drawing.Point(22, 148);
            this.txtGültigAb5.Margin = new System.Windows.Forms.Padding(0);
            this.txtGültigAb5.Name = "txtGültigAb5";
            this.txtGültigAb5.Size = new System.Drawing.Size(61, 20);
            this.txtGültigAb5.TabIndex = 8;
            this.txtGültigAb5.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // lblGueltigAb
            // 
            this.lblGueltigAb.AutoSize = true;
            this.lblGueltigAb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGueltigAb.Location = new System.Drawing.Point(22, 22);
            this.lblGueltigAb.Margin = new System.Windows.Forms.Padding(0);
            this.lblGueltigAb.Name = "lblGueltigAb";
            this.lblGueltigAb.Size = new System.Drawing.Size(61, 13);
            this.lblGueltigAb.TabIndex = 12;
            this.lblGueltigAb.Text = "Gültig ab:";
            this.lblGueltigAb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProzent
            // 
            this.lblProzent.AutoSize = true;
            this.lblProzent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProzent.Location = new System.Drawing.Point(103, 22);
            this.lblProzent.Margin = new System.Windows.Forms.Padding(0);
            this.lblProzent.Name = "lblProzent";
            this.lblProzent.Size = new System.Drawing.Size(61, 13);
            this.lblProzent.TabIndex = 13;
            this.lblProzent.Text = "%";
            this.lblProzent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtProz6
            // 
            this.txtProz6.AutoSetCaption = false;
            this.txtProz6.AutoSetFormatString = false;
            this.txtProz6.AutoSetFormatType = false;
            this.txtProz6.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtProz6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "ZinsStaffel6Proz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProz6.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Standard;
            this.txtProz6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProz6.FormatString = "#0.00";
            this.txtProz6.InputMask = "-##.##";
            this.txtProz6.Location = new System.Drawing.Point(103, 175);
            this.txtProz6.Margin = new System.Windows.Forms.Padding(0);
            this.txtProz6.Name = "txtProz6";
            this.txtProz6.Size = new System.Drawing.Size(61, 22);
            this.txtProz6.TabIndex = 11;
            this.txtProz6.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtGültigAb6
            // 
            this.txtGültigAb6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGültigAb6.Location = new System.Drawing.Point(22, 175);
            this.txtGültigAb6.Margin = new System.Windows.Forms.Padding(0);
            this.txtGültigAb6.Name = "txtGültigAb6";
            this.txtGültigAb6.Size = new System.Drawing.Size(61, 20);
            this.txtGültigAb6.TabIndex = 10;
            this.txtGültigAb6.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // txtProz3
            // 
            this.txtProz3.AutoSetCaption = false;
            this.txtProz3.AutoSetFormatString = false;
            this.txtProz3.AutoSetFormatType = false;
            this.txtProz3.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtProz3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "ZinsStaffel3Proz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtProz3.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Standard;
            this.txtProz3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProz3.FormatString = "#0.00";
            this.txtProz3.InputMask = "-##.##";
            this.txtProz3.Location = new System.Drawing.Point(103, 94);
            this.txtProz3.Margin = new System.Windows.Forms.Padding(0);
            this.txtProz3.Name = "txtProz3";
            this.txtProz3.Size = new System.Drawing.Size(61, 22);
            this.txtProz3.TabIndex = 5;
            this.txtProz3.Enter += new System.EventHandler(this.OnEnterField);
            // 
            // llblRefresh
            // 
            this.llblRefresh.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.llblRefresh, 4);
            this.llblRefresh.Location = new System.Drawing.Point(25, 202);
            this.llblRefresh.Name = "llblRefresh";
            this.llblRefresh.Size = new System.Drawing.Size(142, 13);
            this.llblRefresh.TabIndex = 12;
            this.llblRefresh.TabStop = true;
            this.llblRefresh.Text = "Mahnzinsstaffel aktualisieren";
            this.llblRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnMahnzinsstaffelLinkClicked);
            // 
            // helpButton1
            // 
            this.helpButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.helpButton1.HelpManager = null;
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
            this.helpButton1.Location = new System.Drawing.Point(22, 243);
            this.helpButton1.Margin = new System.Windows.Forms.Padding(0);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.TabIndex = 15;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Controls.Add(this.lblGueltigAb, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.helpButton1, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.lblProzent, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtProz6, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.txtProz3, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtProz5, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtProz4, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtGültigAb1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtProz1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtGültigAb2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtProz2, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtGültigAb6, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.txtGültigAb3, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtGültigAb4, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtGültigAb5, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.llblRefresh, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 3, 17);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 19;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(295, 265);
            this.tableLayoutPanel1.TabIndex = 16;

            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnOk, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(103, 220);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(170, 23);
            this.tableLayoutPanel2.TabIndex = 17;

            // 
            // OposMahnzinsstaffelView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OposMahnzinsstaffelView";
            this.Size = new System.Drawing.Size(295, 265);
            ((System.ComponentModel.ISupportInitialize)(this.oposMdtDatenBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
