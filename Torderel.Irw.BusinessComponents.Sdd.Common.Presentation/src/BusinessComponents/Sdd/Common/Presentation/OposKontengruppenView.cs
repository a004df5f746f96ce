/*
 * Shows a modal dialog with nine check boxes bound to the OpKontengruppe1 to OpKontengruppe9
 * fields of the controller's current Opos record, split into a customer group and a supplier
 * group. After the injected controller and hotspot are set, InitializeResources loads localized
 * captions and runs CheckState for each box. CheckState decides whether a box can be edited from
 * the fiscal-year check, the original Opos record and its change state, using HasChanged. The
 * shared anyCheckboxEnabled flag records whether any box came out enabled, and OK is enabled only
 * then. OnLoad attaches the binding source to the current record, so clicks on a box write
 * straight into it; OK saves through the controller and closes, and Cancel only closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Help;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Windows.Forms.ViewBinding;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Implementation of the UserControl View in the "Model-View-Controller" pattern. 
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposKontengruppenSmartPart")]
    public class OposKontengruppenView : UserControlBase, ISmartPartInfoProvider
    {
        private OposKontengruppenController controller;
        private AllgemeineMdtDatenHotSpot allgemeineMdtDatenHotSpot;

        /// <summary>
        /// CheckState sets this to true whenever it enables a box, and nothing in this class resets
        /// it. It is read once, after all nine calls, to enable OK.
        /// </summary>
        private bool anyCheckboxEnabled;

        public OposKontengruppenView()
        {
            Tracer.Information( TraceCategories.Default, "OposKontengruppenView: ctor" );
            InitializeComponent();
        }

        /// <summary>
        /// Runs as an injection method, so it relies on Controller and AllgemeineMdtDatenHotSpot
        /// already holding their [CreateNew] instances; every call below goes through them.
        /// </summary>
        [InjectionMethod]
        public void InitializeResources()
        {
            // Gives every info item the same localized title, which also replaces the literal
            // title the designer set on the window info.
            foreach ( ISmartPartInfo info in infoProvider.Items )
            {
                info.Title = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenTitle", "Irw.ApplicationComponents.Sdd.ResourceData" );
            }

            // Computed once and passed to each of the nine CheckState calls, so the booking check
            // runs once rather than once per box.
            bool existBookings = AllgemeineMdtDatenHotSpot.ExistsAccountBalancesFromWJBeginn(Controller.AllgemeineMdtDaten);

            IOposMandantendaten oposMandantenDaten = Controller.OposMandantendaten;

            btnOk.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK", "Irw.ApplicationComponents.Sdd.ResourceData" );
            btnCancel.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel", "Irw.ApplicationComponents.Sdd.ResourceData" );
            grpKunden.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionGroupKunden", "Irw.ApplicationComponents.Sdd.ResourceData" );
            grpLieferanten.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionGroupLieferanten", "Irw.ApplicationComponents.Sdd.ResourceData" );

            chkKontengruppe1.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe1" );
            chkKontengruppe2.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe2" );
            chkKontengruppe3.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe3" );
            chkKontengruppe4.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe4" );
            chkKontengruppe5.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe5" );
            chkKontengruppe6.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe6" );
            chkKontengruppe7.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe7" );
            chkKontengruppe8.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe8" );
            chkKontengruppe9.Enabled = CheckState( existBookings, oposMandantenDaten, "OpKontengruppe9" );
            // Must follow the nine CheckState calls, because they are what set anyCheckboxEnabled.
            // If every box is locked, OK stays disabled and only Cancel is left.
            btnOk.Enabled = anyCheckboxEnabled;

            chkKontengruppe1.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe1", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe2.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe2", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe3.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe3", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe4.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe4", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe5.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe5", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe6.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe6", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe7.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe7", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe8.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe8", "Irw.ApplicationComponents.Sdd.ResourceData" );
            chkKontengruppe9.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe9", "Irw.ApplicationComponents.Sdd.ResourceData" );
            lblDescription.Text = GetPresentationText( "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenDescription", "Irw.ApplicationComponents.Sdd.ResourceData" );
        }

        /// <summary>
        /// Returns whether the box for field p may be edited, and sets anyCheckboxEnabled on every
        /// true result. The answer is false outside the highest fiscal year. It is also false when
        /// the original record is missing or is not an OposMandantendaten.
        /// </summary>
        private bool CheckState(bool existBookings, IOposMandantendaten oposMandantenDaten, string p)
        {
            if (!Controller.SddPlausiChecker.IsHighestFibuYear)
            {
                return false;
            }

            OposMandantendaten oposmandantendatenOriginal = Controller.OposMandantendatenOriginal as OposMandantendaten;

            if (oposmandantendatenOriginal == null)
            {
                return false;
            }

            // Enables the box in three cases: the original record is new; OposNutzen is 1 and
            // differs from its original row value, or its row is Added; or field p holds 0.
            if (
                (controller.OposMandantendatenOriginal != null && oposmandantendatenOriginal.IsNew) ||
                (
                    (oposmandantendatenOriginal.OposNutzen == 1 && HasChanged(oposmandantendatenOriginal, "OposNutzen"))
                    || (oposmandantendatenOriginal[p] != null && oposmandantendatenOriginal[p].Equals(0))
                ))
            {
                anyCheckboxEnabled = true;
                return true;
            }

            // A field whose current value differs from its original row value, or whose row is
            // Added, stays editable.
            if (HasChanged(oposmandantendatenOriginal, p))
            {
                anyCheckboxEnabled = true;
                return true;
            }


            // The flag defaults to true, which locks the box, when no current record is passed in.
            // Otherwise it is read from the original record's field p and converted with the
            // invariant culture.
            bool value = true;

            if (oposMandantenDaten != null)
                value = Convert.ToBoolean(oposmandantendatenOriginal[p], System.Globalization.CultureInfo.InvariantCulture);

            // Both branches return false for a true flag, so a set flag locks the box whether or
            // not bookings exist; only a false flag reaches the enabling lines. Example: p holds
            // true, the record is not new, OposNutzen is 0 and nothing changed, so value is true
            // and the result is false.
            if (existBookings)
            {
                if (value) {
                    return false;
                }
            }
            else if (value)
            {
                return false;   
            }

            anyCheckboxEnabled = true;
            return true;
        }

        /// <summary>
        /// Prüft ob das IDataObject am Ursprung geändert wurde
        /// </summary>
        /// <param name="dataObject"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static bool HasChanged(Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject, string fieldName)
        {
            Guard.ArgumentNotNull(dataObject, "dataObject");
            Guard.ArgumentNotNull(fieldName, "fieldName");
            // && binds tighter than ||, so the result is true in two cases. Either the row has an
            // Original version and the field's current value differs from it, or the row is Added,
            // whatever the field holds. Example: current 1 and original 0 gives true; a freshly
            // added row gives true even with no edit.
            return (dataObject != null
                    && dataObject.DataContainer.HasVersion(System.Data.DataRowVersion.Original)
                    && !dataObject.DataContainer[fieldName].Equals(dataObject.DataContainer[fieldName, System.Data.DataRowVersion.Original])
                    || dataObject != null && dataObject.DataContainer.RowState == System.Data.DataRowState.Added);

        }

        #region Public Properties

        /// <summary>
        /// [CreateNew] lets the object builder supply a new controller. Every method here reads it,
        /// so the view cannot work before injection.
        /// </summary>
        [CreateNew]
        public OposKontengruppenController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        [CreateNew]
        public AllgemeineMdtDatenHotSpot AllgemeineMdtDatenHotSpot
        {
            get { return allgemeineMdtDatenHotSpot; }
            set { allgemeineMdtDatenHotSpot = value; }
        }

        #endregion

        #region Technische Methoden

        /// <summary>
        /// Liest einem lokalisierten Text
        /// </summary>
        /// <param name="key"></param>
        /// <param name="resourceDataHandlerKey"></param>
        /// <returns></returns>
        protected string GetPresentationText(string key, string resourceDataHandlerKey)
        {
            // Falls back to an empty string when the work item finds no presentation for the key,
            // so a missing resource leaves the caption blank.
            string text = string.Empty;

            IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);

            if (presentation != null)
            {
                text = presentation.Text;
            }

            return text;
        }

        #endregion

        #region Smartpart

        /// <summary>
        /// Delegates to infoProvider, which holds both the general smart-part info and the window
        /// info that makes the host a modal fixed dialog.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        private void FireRefreshSmartPartInfo()
        {
            // Copying the event to a local first means that a handler removed between the null
            // check and the call cannot cause a NullReferenceException.
            EventHandler handler = RefreshSmartPartInfo;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Überschreibung

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer only sets the interface type as the schema. Attaching the current
            // record here makes the nine Checked bindings read and write OpKontengruppe1 to
            // OpKontengruppe9 on that record.
            oposMdtDatenBindingSource.DataSource = Controller.OposMandantendaten;
        }

        private void OnOKClicked(object sender, EventArgs e)
        {
            // Saves before closing; Cancel below closes without calling SaveView.
            Controller.SaveView();
            Controller.CloseView();
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            Controller.CloseView();
        }
        
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Acts only once the view sits inside a form. It then fills its host and lets the host
            // panel and the form grow or shrink with the auto-sized layout, since the window info
            // only gives a starting size of 350 by 362.
            if (Parent != null && ParentForm != null)
            {
                Dock = DockStyle.Fill;
                Panel panel = Parent as Panel;
                if (panel != null)
                {
                    panel.AutoSize = true;
                    panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    panel.Dock = DockStyle.Fill;
                }
                ParentForm.AutoSize = true;
                ParentForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds a six-column, 25-row table. Customer boxes 1 to 6 and supplier boxes 7 to 9 sit
        /// in column 2 on alternating rows, separated by small spacer rows. Each box's Checked
        /// property is bound to its OpKontengruppe field with formatting on. InitializeResources
        /// later replaces the German captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( OposKontengruppenView ) );
            smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpKunden = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.chkKontengruppe6 = new System.Windows.Forms.CheckBox();
            this.oposMdtDatenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkKontengruppe5 = new System.Windows.Forms.CheckBox();
            this.chkKontengruppe4 = new System.Windows.Forms.CheckBox();
            this.chkKontengruppe3 = new System.Windows.Forms.CheckBox();
            this.chkKontengruppe2 = new System.Windows.Forms.CheckBox();
            this.chkKontengruppe1 = new System.Windows.Forms.CheckBox();
            this.grpLieferanten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.chkKontengruppe9 = new System.Windows.Forms.CheckBox();
            this.chkKontengruppe8 = new System.Windows.Forms.CheckBox();
            this.chkKontengruppe7 = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)( this.oposMdtDatenBindingSource )).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            //
            // smartPartInfo
            //
            this.smartPartInfo.Description = "";
            this.smartPartInfo.Title = "";
            this.infoProvider.Items.Add( this.smartPartInfo );
            //
            // windowSmartPartInfo
            //
            this.windowSmartPartInfo.AcceptButton = this.btnOk;
            this.windowSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.windowSmartPartInfo.CancelButton = this.btnCancel;
            this.windowSmartPartInfo.Description = "";
            this.windowSmartPartInfo.MaximizeBox = false;
            this.windowSmartPartInfo.MinimizeBox = false;
            this.windowSmartPartInfo.Modal = true;
            this.windowSmartPartInfo.ShowIcon = false;
            this.windowSmartPartInfo.ShowInTaskbar = false;
            this.windowSmartPartInfo.Size = new System.Nullable<System.Drawing.Size>( new System.Drawing.Size( 350, 362 ) );
            this.windowSmartPartInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.windowSmartPartInfo.Title = "Ausgewählte OPOS-Kontengruppen";
            this.infoProvider.Items.Add( this.windowSmartPartInfo );
            //
            // btnOk
            //
            this.btnOk.Location = new System.Drawing.Point( 0, 0 );
            this.btnOk.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size( 80, 23 );
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler( this.OnOKClicked );
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point( 90, 0 );
            this.btnCancel.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 80, 23 );
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler( this.OnCancelClicked );
            //
            // grpKunden
            //
            this.tableLayoutPanel1.SetColumnSpan( this.grpKunden, 4 );
            this.grpKunden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpKunden.Location = new System.Drawing.Point( 22, 64 );
            this.grpKunden.Margin = new System.Windows.Forms.Padding( 0 );
            this.grpKunden.Name = "grpKunden";
            this.grpKunden.Size = new System.Drawing.Size( 306, 15 );
            this.grpKunden.TabIndex = 0;
            this.grpKunden.Text = "Kunden";
            //
            // chkKontengruppe6
            //
            this.chkKontengruppe6.AutoSize = true;
            this.chkKontengruppe6.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe6", true ) );
            this.chkKontengruppe6.Location = new System.Drawing.Point( 32, 189 );
            this.chkKontengruppe6.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe6.Name = "chkKontengruppe6";
            this.chkKontengruppe6.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe6.TabIndex = 5;
            this.chkKontengruppe6.Text = "Kontengruppe 6";
            this.chkKontengruppe6.UseVisualStyleBackColor = true;
            //
            // oposMdtDatenBindingSource
            //
            this.oposMdtDatenBindingSource.DataSource = typeof( Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten );
            //
            // chkKontengruppe5
            //
            this.chkKontengruppe5.AutoSize = true;
            this.chkKontengruppe5.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe5", true ) );
            this.chkKontengruppe5.Location = new System.Drawing.Point( 32, 167 );
            this.chkKontengruppe5.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe5.Name = "chkKontengruppe5";
            this.chkKontengruppe5.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe5.TabIndex = 4;
            this.chkKontengruppe5.Text = "Kontengruppe 5";
            this.chkKontengruppe5.UseVisualStyleBackColor = true;
            //
            // chkKontengruppe4
            //
            this.chkKontengruppe4.AutoSize = true;
            this.chkKontengruppe4.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe4", true ) );
            this.chkKontengruppe4.Location = new System.Drawing.Point( 32, 145 );
            this.chkKontengruppe4.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe4.Name = "chkKontengruppe4";
            this.chkKontengruppe4.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe4.TabIndex = 3;
            this.chkKontengruppe4.Text = "Kontengruppe 4";
            this.chkKontengruppe4.UseVisualStyleBackColor = true;
            //
            // chkKontengruppe3
            //
            this.chkKontengruppe3.AutoSize = true;
            this.chkKontengruppe3.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe3", true ) );
            this.chkKontengruppe3.Location = new System.Drawing.Point( 32, 123 );
            this.chkKontengruppe3.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe3.Name = "chkKontengruppe3";
            this.chkKontengruppe3.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe3.TabIndex = 2;
            this.chkKontengruppe3.Text = "Kontengruppe 3";
            this.chkKontengruppe3.UseVisualStyleBackColor = true;
            //
            // chkKontengruppe2
            //
            this.chkKontengruppe2.AutoSize = true;
            this.chkKontengruppe2.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe2", true ) );
            this.chkKontengruppe2.Location = new System.Drawing.Point( 32, 101 );
            this.chkKontengruppe2.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe2.Name = "chkKontengruppe2";
            this.chkKontengruppe2.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe2.TabIndex = 1;
            this.chkKontengruppe2.Text = "Kontengruppe 2";
            this.chkKontengruppe2.UseVisualStyleBackColor = true;
            //
            // chkKontengruppe1
            //
            this.chkKontengruppe1.AutoSize = true;
            this.chkKontengruppe1.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe1", true ) );
            this.chkKontengruppe1.Location = new System.Drawing.Point( 32, 79 );
            this.chkKontengruppe1.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe1.Name = "chkKontengruppe1";
            this.chkKontengruppe1.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe1.TabIndex = 0;
            this.chkKontengruppe1.Text = "Kontengruppe 1";
            this.chkKontengruppe1.UseVisualStyleBackColor = true;
            //
            // grpLieferanten
            //
            this.tableLayoutPanel1.SetColumnSpan( this.grpLieferanten, 4 );
            this.grpLieferanten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLieferanten.Location = new System.Drawing.Point( 22, 216 );
            this.grpLieferanten.Margin = new System.Windows.Forms.Padding( 0 );
            this.grpLieferanten.Name = "grpLieferanten";
            this.grpLieferanten.Size = new System.Drawing.Size( 306, 15 );
            this.grpLieferanten.TabIndex = 1;
            this.grpLieferanten.Text = "Lieferanten";
            //
            // chkKontengruppe9
            //
            this.chkKontengruppe9.AutoSize = true;
            this.chkKontengruppe9.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe9", true ) );
            this.chkKontengruppe9.Location = new System.Drawing.Point( 32, 275 );
            this.chkKontengruppe9.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe9.Name = "chkKontengruppe9";
            this.chkKontengruppe9.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe9.TabIndex = 8;
            this.chkKontengruppe9.Text = "Kontengruppe 9";
            this.chkKontengruppe9.UseVisualStyleBackColor = true;
            //
            // chkKontengruppe8
            //
            this.chkKontengruppe8.AutoSize = true;
            this.chkKontengruppe8.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe8", true ) );
            this.chkKontengruppe8.Location = new System.Drawing.Point( 32, 253 );
            this.chkKontengruppe8.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe8.Name = "chkKontengruppe8";
            this.chkKontengruppe8.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe8.TabIndex = 7;
            this.chkKontengruppe8.Text = "Kontengruppe 8";
            this.chkKontengruppe8.UseVisualStyleBackColor = true;
            //
            // chkKontengruppe7
            //
            this.chkKontengruppe7.AutoSize = true;
            this.chkKontengruppe7.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.oposMdtDatenBindingSource, "OpKontengruppe7", true ) );
            this.chkKontengruppe7.Location = new System.Drawing.Point( 32, 231 );
            this.chkKontengruppe7.Margin = new System.Windows.Forms.Padding( 0 );
            this.chkKontengruppe7.Name = "chkKontengruppe7";
            this.chkKontengruppe7.Size = new System.Drawing.Size( 102, 17 );
            this.chkKontengruppe7.TabIndex = 6;
            this.chkKontengruppe7.Text = "Kontengruppe 7";
            this.chkKontengruppe7.UseVisualStyleBackColor = true;
            //
            // lblDescription
            //
            this.tableLayoutPanel1.SetColumnSpan( this.lblDescription, 4 );
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point( 25, 22 );
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size( 300, 32 );
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Sie können hier OPOS für ausgewählte Kontengruppen hinterlegen. Standardmäßig sin" +
                "d alle Kontengruppen aktiv._";
            //
            // helpButton1
            //
            this.helpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))) ;
            this.tableLayoutPanel1.SetColumnSpan( this.helpButton1, 2 );
            this.helpButton1.HelpManager = ((Torderel.Framework.PresentationModel.Help.IHelpManager)( null ));
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject( "helpButton1.Image" )));
            this.helpButton1.Location = new System.Drawing.Point( 22, 302 );
            this.helpButton1.Margin = new System.Windows.Forms.Padding( 0 );
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size( 24, 23 );
            this.helpButton1.TabIndex = 12;
            this.helpButton1.WorkItem = ((Torderel.Framework.PresentationModel.UIWorkItem)( null ));
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 22F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 22F ) );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe9, 2, 21 );
            this.tableLayoutPanel1.Controls.Add( this.grpLieferanten, 1, 16 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe6, 2, 14 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe8, 2, 19 );
            this.tableLayoutPanel1.Controls.Add( this.tableLayoutPanel2, 2, 23 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe7, 2, 17 );
            this.tableLayoutPanel1.Controls.Add( this.grpKunden, 1, 3 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe5, 2, 12 );
            this.tableLayoutPanel1.Controls.Add( this.lblDescription, 1, 1 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe4, 2, 10 );
            this.tableLayoutPanel1.Controls.Add( this.helpButton1, 1, 23 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe3, 2, 8 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe1, 2, 4 );
            this.tableLayoutPanel1.Controls.Add( this.chkKontengruppe2, 2, 6 );
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding( 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 25;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 22F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 15F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 15F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 5F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 22F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 350, 347 );
            this.tableLayoutPanel1.TabIndex = 13;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan( this.tableLayoutPanel2, 2 );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 10F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.Controls.Add( this.btnOk, 1, 0 );
            this.tableLayoutPanel2.Controls.Add( this.btnCancel, 3, 0 );
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 158, 302 );
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding( 0 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 170, 23 );
            this.tableLayoutPanel2.TabIndex = 14;
            //
            // OposKontengruppenView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Name = "OposKontengruppenView";
            this.Size = new System.Drawing.Size( 350, 347 );
            ((System.ComponentModel.ISupportInitialize)( this.oposMdtDatenBindingSource )).EndInit();
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo smartPartInfo;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpKunden;
        private System.Windows.Forms.CheckBox chkKontengruppe6;
        private System.Windows.Forms.CheckBox chkKontengruppe5;
        private System.Windows.Forms.CheckBox chkKontengruppe4;
        private System.Windows.Forms.CheckBox chkKontengruppe3;
        private System.Windows.Forms.CheckBox chkKontengruppe2;
        private System.Windows.Forms.CheckBox chkKontengruppe1;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpLieferanten;
        private System.Windows.Forms.CheckBox chkKontengruppe9;
        private System.Windows.Forms.CheckBox chkKontengruppe8;
        private System.Windows.Forms.CheckBox chkKontengruppe7;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Carries only the interface type until OnLoad gives it the current record.
        /// </summary>
        private System.Windows.Forms.BindingSource oposMdtDatenBindingSource;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
        private System.Windows.Forms.Label lblDescription;
        private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
        #endregion
        #endregion
    }
}
