/*
 * Shows a client's fiscal-year start and end as read-only dates and lets the user switch open-item
 * handling on or off, hosting sub-page tabs below. Injection methods set localized texts and add
 * the tab pages, then OnLoaded runs BindData, which rebuilds all bindings and copies the
 * controller's OposNutzen state into the two radio buttons. A radio click writes to the
 * controller, and the controller's "OposNutzen" change notification flows back through
 * OnControllerPropertyChanged to set Checked. The isChangingOposNutzen flag guards that round
 * trip, and CheckEditableState enables the tabs and the account-group link only while OposNutzen
 * is true.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.EventModel;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Collections;
using System.ComponentModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using IDataObject = Torderel.Framework.Data.Daly.DataObjects.IDataObject;

#region Shared Source File
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region OposMandatendatenView

    #region Konsolidierte Klasse fuer Ur- Sharesprojekt
    /// <summary>
    /// Smart part view whose radio buttons never check themselves (AutoCheck is false), so their
    /// Checked state always comes from the controller.
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposMandatendatenSmartPart")]
    public class OposMandatendatenView : OposMandantendatenViewBase, ISmartPartInfoProvider
    {
        #region ISmartPartInfoProvider Member

        /// <summary>
        /// Answers from infoProvider, which InitializeComponent fills with the single smartPartInfo
        /// instance.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Raises RefreshSmartPartInfo with empty arguments, and only when at least one handler is
        /// attached.
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            if (RefreshSmartPartInfo != null)
            {
                RefreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        public event EventHandler RefreshSmartPartInfo;

        #endregion

        #region Designer Felder

        private System.ComponentModel.IContainer components = null;

        private SmartPartInfo smartPartInfo;
        private Torderel.Framework.Windows.Forms.TabWorkspace tabWorkspace;
        private System.Windows.Forms.TableLayoutPanel panel1;
        private BindingSource oposMandatendatenBindingSource;
        private Torderel.Framework.Windows.Controls.ExtendedLinkLabel llblKontengruppenAuswählen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWirtschaftsJahrBis;
        private Label lblWirtschaftsJahrBis;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWirtschaftsJahrVon;
        private Label lblWirtschaftsJahrVon;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbxWirtschaftsJahr;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private RadioButton rdoOposNutzen;
        private RadioButton rdoOposNotNutzen;
        private Panel panel2;

        #endregion

        #region Felder

        /// <summary>
        /// True while code is writing the radios' Checked state; the click handlers and the sync
        /// blocks check it so those writes are not sent back to the controller or re-entered.
        /// </summary>
        private bool isChangingOposNutzen;

        private SmartPartInfoProvider infoProvider;

        #endregion

        public OposMandatendatenView()
        {
            Tracer.Information(TraceCategories.Default, "OposMandatendatenView: ctor");
            InitializeComponent();
            // Replaces the fixed designer name with a fresh GUID, so every instance of this view
            // gets a distinct workspace name.
            tabWorkspace.Name = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Initialisierung der Lexikonbasis Texte
        /// </summary>
        [InjectionMethod]
        public void InitializeResources()
        {
            // Every info item gets the same localized title; InitializeComponent adds exactly one.
            foreach (ISmartPartInfo smartPartInfo in infoProvider.Items)
            {
                smartPartInfo.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMandatenDatenTitle");
            }
            rdoOposNutzen.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionOposNutzen");
            rdoOposNotNutzen.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionOposNotNutzen");
            llblKontengruppenAuswählen.TextContent = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinLinkKontenGruppen");
            lblWirtschaftsJahrVon.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.AllgMdtDatenCaptionWJBeginn");
            lblWirtschaftsJahrBis.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.AllgMdtDatenCaptionWJEnde");
        }

        /// <summary>
        /// Hinzufügen und Anzeigen der Unterviews
        /// </summary>
        [InjectionMethod]
        public void InitializeViews()
        {
            // For derivate values 21 and 11 only the general page is added; otherwise dunning and
            // direct-debit pages are shown first and the general page last.
            if (Controller.InstalledDerivate != DeConst10150Irwderivat.Rechnungswesen_Compact_Pro && Controller.InstalledDerivate != DeConst10150Irwderivat.Kanzlei_Rechnungswesen_Compact_Pro)
            {
                tabWorkspace.Show(Controller.WorkItem.Items.AddNew<OposPageMahnwesen>());
                tabWorkspace.Show(Controller.WorkItem.Items.AddNew<OposPageLastschriftenZahlungen>());
            }
            tabWorkspace.Show(Controller.WorkItem.Items.AddNew<OposPageAllgemein>());
        }

        /// <summary>
        /// Freigabe der Resourcen
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tabWorkspace = null;
                if (oposMandatendatenBindingSource != null)
                {
                    oposMandatendatenBindingSource.Dispose();
                    oposMandatendatenBindingSource = null;
                }
                if (components != null)
                {
                    components.Dispose();
                    components = null;
                }
            }
            base.Dispose(disposing);
        }

        protected override void BindData()
        {
            base.BindData();
            //// -----------------------------------------------------------------------------------------
            //// WirtschaftsJahr Beginn/Ende
            //// -----------------------------------------------------------------------------------------
            Binding binding = this.txtWirtschaftsJahrBis.DataBindings["Text"];
            if (binding != null)
            {
                binding.Format -= OnFormatDateWJEnd;
                this.txtWirtschaftsJahrBis.DataBindings.Remove(binding);
            }
            // WjEnd is bound as its raw short; OnFormatDateWJEnd turns it into a DateTime for
            // display.
            binding = new Binding("Text", this.Controller.AllgemeineMdtDaten, "WjEnd");
			binding.Format += OnFormatDateWJEnd;
            this.txtWirtschaftsJahrBis.DataBindings.Add(binding);

            binding = this.txtWirtschaftsJahrVon.DataBindings["Text"];
            if (binding != null)
            {
                binding.Format -= OnFormatDateWJBegin;
                this.txtWirtschaftsJahrVon.DataBindings.Remove(binding);
            }
            binding = new Binding("Text", this.Controller.AllgemeineMdtDaten, "WjAnf");
			binding.Format += OnFormatDateWJBegin;
            this.txtWirtschaftsJahrVon.DataBindings.Add(binding);
            // -----------------------------------------------------------------------------------------

            if (!Controller.AllgemeineMdtDaten.KonsoliderungBilanzEmpfaenger.HasValue)
            {
                Controller.AllgemeineMdtDaten.KonsoliderungBilanzEmpfaenger = 0;
            }

            binding = rdoOposNutzen.DataBindings["Enabled"];
            if (binding != null)
            {
                rdoOposNutzen.DataBindings.Remove(binding);
            }
            // This property serves only to trigger formatting; formattingEnabled is true so the
            // Format event fires, and OnFormatOposNutzen computes Enabled without reading e.Value.
            binding = new Binding(
                 "Enabled",
                 Controller.AllgemeineMdtDaten,
                 "KonsoliderungBilanzEmpfaenger",
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            
            // Mono's Binding constructor drops formattingEnabled: set again, so that the radio's Enabled
            // is not parsed back into the short field (a failed parse is then only reported).
            binding.FormattingEnabled = true;
            binding.Format += OnFormatOposNutzen;
            rdoOposNutzen.DataBindings.Add(binding);

            binding = rdoOposNotNutzen.DataBindings["Enabled"];
            if (binding != null)
            {
                rdoOposNotNutzen.DataBindings.Remove(binding);
            }
            binding = new Binding("Enabled",
                 Controller.AllgemeineMdtDaten,
                 "KonsoliderungBilanzEmpfaenger",
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);            
            
            // Both radios share the same format handler, so they are always enabled or disabled
            // together.
            binding.FormattingEnabled = true;
            binding.Format += OnFormatOposNutzen;
            rdoOposNotNutzen.DataBindings.Add(binding);

            // A null OposNutzen clears both radios; true or false checks exactly one of them. This
            // mirrors the "OposNutzen" case in OnControllerPropertyChanged.
            if (!this.isChangingOposNutzen)
            {
                this.isChangingOposNutzen = true;
                if (this.Controller.OposNutzen.HasValue)
                {
                    this.rdoOposNutzen.Checked = this.Controller.OposNutzen.Value;
                    this.rdoOposNotNutzen.Checked = !this.Controller.OposNutzen.Value;
                }
                else
                {
                    this.rdoOposNutzen.Checked = false;
                    this.rdoOposNotNutzen.Checked = false;
                }
                this.CheckEditableState();
                this.isChangingOposNutzen = false;
            }
            // Extended Data Objekt registrieren
            this.RegisterBinding(this.Controller.OposMandantendaten, "OposNutzen", this.rdoOposNutzen);

            // Replaces the design-time type set in InitializeComponent with the live client data
            // object.
            oposMandatendatenBindingSource.DataSource = Controller.OposMandantendaten;
        }

        /// <summary>
        /// Enabled-State an die Controller-Eigenschaften richten.
        /// </summary>
        private void CheckEditableState()
        {
            // A null value and false both disable the tabs and the link; only an explicit true
            // enables them.
            this.tabWorkspace.Enabled = this.Controller.OposNutzen.HasValue && this.Controller.OposNutzen.Value;
            this.llblKontengruppenAuswählen.Enabled = this.Controller.OposNutzen.HasValue && this.Controller.OposNutzen.Value;
        }

        /// <summary>
        /// Returns true only when the container holds an Original version and the field's current
        /// value differs from it. For example, original false and current true gives true. A
        /// container with no Original version gives false.
        /// </summary>
        private static bool HasChanged(IDataObject dataObject, string fieldName)
        {
            Guard.ArgumentNotNull(dataObject, "dataObject");
            Guard.ArgumentNotNull(fieldName, "fieldName");

            // !!!Hier muss das Data-Objekt per Cast einmal auf Framework.IDataObject umgewandelt werden, da die Kapselung der Daly-Objekte in die
            // Data-Container-Library nur unvollständig erfolgte und DataRow nur als PublicType im IDataObject-Interface verfügbar war

            return (dataObject != null &&
                    dataObject.DataContainer.HasVersion(DataRowVersion.Original) &&
                    !dataObject.DataContainer[fieldName].Equals(dataObject.DataContainer[fieldName, DataRowVersion.Original]));
        }

        /// <summary>
        /// Reaktion auf Sperren des Controls
        /// </summary>
        protected override void OnIsLockedChanged()
        {
            // Locking disables only panel1, which holds the radios and the account-group link; the
            // fiscal-year fields and the tabs are not touched here.
            panel1.Enabled = !IsLocked;
        }

        private void OnKontengruppenLinkClicked(object sender, EventArgs e)
        {
            Controller.ShowKontengruppenDialog();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.toolStripStatusLabel1.Text = Controller.Context.DatabaseInfo.Datapath;
        }

        protected override void OnLoaded(EventArgs e)
        {
            MethodInvoker setFocus;

            // Bindings are built before base.OnLoaded. The focus call is queued with BeginInvoke
            // so it runs after loading finishes, and only if a window handle exists, because
            // BeginInvoke needs one.
            this.BindData();
            base.OnLoaded(e);
			if (this.IsHandleCreated)
			{
				setFocus = delegate
				{
					this.Focus();
				};
				this.BeginInvoke(setFocus);
			}
        }

        #region Binding Methoden
        /// <summary>
        /// The &amp;&amp; operators bind tighter than ||, so the radios are disabled when any one
        /// of these holds: not IsFibuWJ with a nonzero Client, a nonzero short consolidation value,
        /// or HighestFibuYear greater than the context WjBegin. Otherwise they are enabled when
        /// OposNutzen is null or false. When it is true, they stay enabled only while HasChanged
        /// reports an unsaved switch. So a value that was true and is still true disables them,
        /// while a value switched from false to true in this session can still be reverted.
        /// </summary>
        private void OnFormatOposNutzen(object sender, ConvertEventArgs e)
        {
            e.Value = (!Controller.BusinessContext.IsFibuWJ && Controller.BusinessContext.Client != 0 ||
                        Controller.AllgemeineMdtDaten.KonsoliderungBilanzEmpfaenger is short &&
                        (short)Controller.AllgemeineMdtDaten.KonsoliderungBilanzEmpfaenger != 0 ||
                        !(Controller.SddPlausiChecker.HighestFibuYear <= ((ControllerBase)Controller).WorkItemBase.Context.WjBegin))
                            ? false
                            : (!Controller.OposMandantendaten.OposNutzen.HasValue || Controller.OposMandantendaten.OposNutzen.Value == 0)
                                ? true
                                : (Controller.OposMandantendaten.OposNutzen.Value == 1)
                                    ? HasChanged(Controller.OposMandantendaten as IDataObject, "OposNutzen")
                                    : false;
        }

        #endregion

        #region OnControllerPropertyChanged
        protected override void OnControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException("e");

            // When not IsFibuWJ and Client is positive, the view is locked and the base handling
            // is skipped; the "OposNutzen" sync below runs in both cases.
            if (!Controller.BusinessContext.IsFibuWJ && Controller.BusinessContext.Client > 0)
            {
                IsLocked = true;
            }
            else
            {
                base.OnControllerPropertyChanged(sender, e);
            }

            switch (e.PropertyName)
            {
                // Same sync as in BindData; the flag keeps Checked writes made here from being
                // handled again while they are in progress.
                case "OposNutzen":
                    if (!this.isChangingOposNutzen)
                    {
                        this.isChangingOposNutzen = true;
                        if (this.Controller.OposNutzen.HasValue)
                        {
                            this.rdoOposNutzen.Checked = this.Controller.OposNutzen.Value;
                            this.rdoOposNotNutzen.Checked = !this.Controller.OposNutzen.Value;
                        }
                        else
                        {
                            this.rdoOposNutzen.Checked = false;
                            this.rdoOposNotNutzen.Checked = false;
                        }
                        this.CheckEditableState();
                        this.isChangingOposNutzen = false;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// With AutoCheck off, a click changes nothing by itself. Only a click while this button
        /// has focus sets the controller property, and the Checked state is updated later when the
        /// controller reports "OposNutzen".
        /// </summary>
        private void OnOposNutzenClicked(object sender, EventArgs e)
        {
            if (!isChangingOposNutzen &&
                rdoOposNutzen.Focused)
            {
                Controller.OposNutzen = true;
            }
        }

        private void OnOposNotNutzenClicked(object sender, EventArgs e)
        {
            if (!isChangingOposNutzen &&
                rdoOposNotNutzen.Focused)
            {
                // Sets the separate OposNotNutzen property instead of assigning false to
                // OposNutzen.
                Controller.OposNotNutzen = true;
            }
        }

        /// <summary>
        /// Reaktion auf globale Datenänderung
        /// </summary>
        [EventSubscription(
            "topic://Torderel.Irw.BusinessComponents.Sdd.Common.SddDataSaved",
			Thread = ThreadOption.UserInterface
        )]
        public void OnSddDataChanged(object source, EventArgs e)
        {
			// Runs on the UI thread after the SDD-saved topic is published and re-applies the tab
			// and link enabled state.
			CheckEditableState();
        }
        /// <summary>
        /// The stored begin value is a short that is cast and passed to the TTMM converter. The
        /// result is then moved into the year of the context WjBegin. For example, if the converter
        /// returns 1 July 2023 and WjBegin lies in 2024, the field shows 1 July 2024.
        /// </summary>
        private void OnFormatDateWJBegin(object sender, ConvertEventArgs e)
        {
            var wjBegin = DateTimeHelper.ConvertTTMMToDateTime(((ControllerBase)Controller).WorkItemBase.Context, (short)e.Value);
            var wjAnf = DateTimeHelper.ConvertJJJJMMTTToDateTime(((ControllerBase)Controller).WorkItemBase.Context.WjBegin);
            if (wjBegin.Year != wjAnf.Year)
            {
                wjBegin = new DateTime(wjAnf.Year, wjBegin.Month, wjBegin.Day);
            }
            e.Value = wjBegin;
        }

        /// <summary>
        /// The end date and WjAnf both go through the same TTMM converter. For example, with a
        /// begin of 1 July and an end of 30 June, the end date comes out earlier, so one year is
        /// added to it.
        /// </summary>
        private void OnFormatDateWJEnd(object sender, ConvertEventArgs e)
        {
            var wjEnd = DateTimeHelper.ConvertTTMMToDateTime(((ControllerBase)Controller).WorkItemBase.Context, Convert.ToInt16(e.Value));
            var wjAnf = DateTimeHelper.ConvertTTMMToDateTime(((ControllerBase)Controller).WorkItemBase.Context, Controller.AllgemeineMdtDaten.WjAnf);
            if (wjAnf > wjEnd)
            {
                //Im WJ muss der Endzeitpunkt nach dem WJ-Beginn liegen.
                wjEnd = wjEnd.AddYears(1);
            }
            e.Value = wjEnd;
        }
        #endregion
        /// <summary>
        /// The controls are added in the order tabWorkspace, statusStrip1, panel1,
        /// tableLayoutPanel1. Windows Forms docks the last-added control first, so the fiscal-year
        /// table sits on top with panel1 below it, the status strip sits at the bottom, and the tab
        /// workspace fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
            this.tabWorkspace = new Torderel.Framework.Windows.Forms.TabWorkspace();
            this.panel1 = new System.Windows.Forms.TableLayoutPanel();
            this.llblKontengruppenAuswählen = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoOposNotNutzen = new System.Windows.Forms.RadioButton();
            this.rdoOposNutzen = new System.Windows.Forms.RadioButton();
            this.oposMandatendatenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtWirtschaftsJahrBis = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lblWirtschaftsJahrBis = new System.Windows.Forms.Label();
            this.txtWirtschaftsJahrVon = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lblWirtschaftsJahrVon = new System.Windows.Forms.Label();
            this.gbxWirtschaftsJahr = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oposMandatendatenBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartPartInfo
            // 
            this.smartPartInfo.Description = "";
            this.smartPartInfo.Title = "";
            // 
            // infoProvider
            // 
            this.infoProvider.Items.Add(this.smartPartInfo);
            // 
            // tabWorkspace
            // 
            this.tabWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWorkspace.Location = new System.Drawing.Point(0, 97);
            this.tabWorkspace.Name = "tabWorkspace";
            this.tabWorkspace.SelectedIndex = 0;
            this.tabWorkspace.Size = new System.Drawing.Size(998, 569);
            this.tabWorkspace.TabIndex = 0;
            this.tabWorkspace.WorkItem = null;
            this.tabWorkspace.WorkspaceManager = null;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.ColumnCount = 5;
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel1.Controls.Add(this.llblKontengruppenAuswählen, 3, 0);
            this.panel1.Controls.Add(this.panel2, 1, 0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.RowCount = 1;
            this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panel1.Size = new System.Drawing.Size(998, 40);
            this.panel1.TabIndex = 0;
            // 
            // llblKontengruppenAuswählen
            // 
            this.llblKontengruppenAuswählen.Location = new System.Drawing.Point(123, 5);
            this.llblKontengruppenAuswählen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.llblKontengruppenAuswählen.Name = "llblKontengruppenAuswählen";
            this.llblKontengruppenAuswählen.Size = new System.Drawing.Size(91, 13);
            this.llblKontengruppenAuswählen.TabIndex = 3;
            this.llblKontengruppenAuswählen.TextContent = "Kontengruppen";
            this.llblKontengruppenAuswählen.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblKontengruppenAuswählen.UseDefaultImageContent = true;
            this.llblKontengruppenAuswählen.LinkClicked += new System.EventHandler(this.OnKontengruppenLinkClicked);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.rdoOposNotNutzen);
            this.panel2.Controls.Add(this.rdoOposNutzen);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(10, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel1.SetRowSpan(this.panel2, 2);
            this.panel2.Size = new System.Drawing.Size(105, 40);
            this.panel2.TabIndex = 4;
            // 
            // rdoOposNotNutzen
            // 
            this.rdoOposNotNutzen.AutoCheck = false;
            this.rdoOposNotNutzen.AutoSize = true;
            this.rdoOposNotNutzen.Location = new System.Drawing.Point(0, 23);
            this.rdoOposNotNutzen.Margin = new System.Windows.Forms.Padding(0);
            this.rdoOposNotNutzen.Name = "rdoOposNotNutzen";
            this.rdoOposNotNutzen.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.rdoOposNotNutzen.Size = new System.Drawing.Size(105, 17);
            this.rdoOposNotNutzen.TabIndex = 2;
            this.rdoOposNotNutzen.TabStop = true;
            this.rdoOposNotNutzen.Text = "radioButton2";
            this.rdoOposNotNutzen.UseVisualStyleBackColor = true;
            this.rdoOposNotNutzen.Click += new System.EventHandler(this.OnOposNotNutzenClicked);
            // 
            // rdoOposNutzen
            // 
            this.rdoOposNutzen.AutoCheck = false;
            this.rdoOposNutzen.AutoSize = true;
            this.rdoOposNutzen.Location = new System.Drawing.Point(0, 0);
            this.rdoOposNutzen.Margin = new System.Windows.Forms.Padding(0);
            this.rdoOposNutzen.Name = "rdoOposNutzen";
            this.rdoOposNutzen.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.rdoOposNutzen.Size = new System.Drawing.Size(105, 17);
            this.rdoOposNutzen.TabIndex = 1;
            this.rdoOposNutzen.TabStop = true;
            this.rdoOposNutzen.Text = "radioButton1";
            this.rdoOposNutzen.UseVisualStyleBackColor = true;
            this.rdoOposNutzen.Click += new System.EventHandler(this.OnOposNutzenClicked);
            // 
            // oposMandatendatenBindingSource
            // 
            this.oposMandatendatenBindingSource.DataSource = typeof(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.txtWirtschaftsJahrBis, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblWirtschaftsJahrBis, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtWirtschaftsJahrVon, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblWirtschaftsJahrVon, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.gbxWirtschaftsJahr, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 57);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // txtWirtschaftsJahrBis
            // 
            this.txtWirtschaftsJahrBis.AutoSetCaption = false;
            this.txtWirtschaftsJahrBis.AutoSetFormatString = false;
            this.txtWirtschaftsJahrBis.AutoSetFormatType = false;
            this.txtWirtschaftsJahrBis.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtWirtschaftsJahrBis.Caption = "";
            this.txtWirtschaftsJahrBis.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            this.txtWirtschaftsJahrBis.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Date;
            this.txtWirtschaftsJahrBis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWirtschaftsJahrBis.FormatString = "dd.MM.yyyy";
            this.txtWirtschaftsJahrBis.InputMask = "dd.MM.yyyy";
            this.txtWirtschaftsJahrBis.Location = new System.Drawing.Point(245, 25);
            this.txtWirtschaftsJahrBis.Margin = new System.Windows.Forms.Padding(0);
            this.txtWirtschaftsJahrBis.MaxLength = 10;
            this.txtWirtschaftsJahrBis.Name = "txtWirtschaftsJahrBis";
            this.txtWirtschaftsJahrBis.ReadOnly = true;
            this.txtWirtschaftsJahrBis.Size = new System.Drawing.Size(85, 22);
            this.txtWirtschaftsJahrBis.TabIndex = 5;
            this.txtWirtschaftsJahrBis.TabStop = false;
            // 
            // lblWirtschaftsJahrBis
            // 
            this.lblWirtschaftsJahrBis.AutoSize = true;
            this.lblWirtschaftsJahrBis.Location = new System.Drawing.Point(175, 28);
            this.lblWirtschaftsJahrBis.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblWirtschaftsJahrBis.Name = "lblWirtschaftsJahrBis";
            this.lblWirtschaftsJahrBis.Size = new System.Drawing.Size(35, 13);
            this.lblWirtschaftsJahrBis.TabIndex = 103;
            this.lblWirtschaftsJahrBis.Text = "Ende:";
            // 
            // txtWirtschaftsJahrVon
            // 
            this.txtWirtschaftsJahrVon.AutoSetCaption = false;
            this.txtWirtschaftsJahrVon.AutoSetFormatString = false;
            this.txtWirtschaftsJahrVon.AutoSetFormatType = false;
            this.txtWirtschaftsJahrVon.Caption = "";
            this.txtWirtschaftsJahrVon.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            this.txtWirtschaftsJahrVon.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Date;
            this.txtWirtschaftsJahrVon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWirtschaftsJahrVon.FormatString = "dd.MM.yyyy";
            this.txtWirtschaftsJahrVon.InputMask = "dd.MM.yyyy";
            this.txtWirtschaftsJahrVon.Location = new System.Drawing.Point(80, 25);
            this.txtWirtschaftsJahrVon.Margin = new System.Windows.Forms.Padding(0);
            this.txtWirtschaftsJahrVon.MaxLength = 10;
            this.txtWirtschaftsJahrVon.Name = "txtWirtschaftsJahrVon";
            this.txtWirtschaftsJahrVon.ReadOnly = true;
            this.txtWirtschaftsJahrVon.Size = new System.Drawing.Size(85, 22);
            this.txtWirtschaftsJahrVon.TabIndex = 4;
            this.txtWirtschaftsJahrVon.TabStop = false;
            // 
            // lblWirtschaftsJahrVon
            // 
            this.lblWirtschaftsJahrVon.AutoSize = true;
            this.lblWirtschaftsJahrVon.Location = new System.Drawing.Point(10, 28);
            this.lblWirtschaftsJahrVon.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblWirtschaftsJahrVon.Name = "lblWirtschaftsJahrVon";
            this.lblWirtschaftsJahrVon.Size = new System.Drawing.Size(43, 13);
            this.lblWirtschaftsJahrVon.TabIndex = 101;
            this.lblWirtschaftsJahrVon.Text = "Beginn:";
            // 
            // gbxWirtschaftsJahr
            // 
            this.gbxWirtschaftsJahr.AutoSize = true;
            this.gbxWirtschaftsJahr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.gbxWirtschaftsJahr, 6);
            this.gbxWirtschaftsJahr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxWirtschaftsJahr.Location = new System.Drawing.Point(10, 10);
            this.gbxWirtschaftsJahr.Margin = new System.Windows.Forms.Padding(0);
            this.gbxWirtschaftsJahr.Name = "gbxWirtschaftsJahr";
            this.gbxWirtschaftsJahr.Size = new System.Drawing.Size(978, 15);
            this.gbxWirtschaftsJahr.TabIndex = 1;
            this.gbxWirtschaftsJahr.TabStop = false;
            this.gbxWirtschaftsJahr.Text = "Wirtschaftsjahr";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 666);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(998, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(983, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OposMandatendatenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tabWorkspace);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OposMandatendatenView";
            this.Size = new System.Drawing.Size(998, 688);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oposMandatendatenBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    #endregion
    #endregion
}
