/*
 * Edits the five payment terms and cash discounts of one open-item data object in a modal dialog.
 * Injection sets Controller, then InitializeResources fills captions and applies the read-only
 * lock. OnLoad binds the text boxes to a copy of the controller's data. OK writes that copy back
 * and Cancel just closes. Once the view sits inside a form, the ParentChanged handler makes Enter
 * and Esc act as OK and Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.Windows.Forms.ViewBinding;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
   /// <summary>
   /// Registers the view under the given smart part name. The name is a string literal, so renaming
   /// or moving the class leaves it unchanged.
   /// </summary>
   [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OposZahlungsartenSmartPart")]
   public class OposZahlungsartenView : UserControlBase, ISmartPartInfoProvider
   {
      #region Private Variablen
      /// <summary>
      /// Host form found by the ParentChanged handler; it stays null until the parent chain reaches
      /// a Form, and after that the handler only unsubscribes.
      /// </summary>
      private Form form;

      /// <summary>
      /// Created first in InitializeComponent, because the binding source is constructed with it as
      /// its container.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Holds only a title and description. It is the first item added to infoProvider, ahead of
      /// the window info.
      /// </summary>
      private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo smartPartInfo;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.Button btnOk;
      /// <summary>
      /// All nine text boxes bind through this source. Its design-time DataSource is the interface
      /// type, which gives the bindings their property names until OnLoad puts a real object in its
      /// place.
      /// </summary>
      private System.Windows.Forms.BindingSource oposMdtDatenBindingSource;
      /// <summary>
      /// Its Size of 317 by 259 is only the starting dialog size, because OnParentChanged later
      /// switches the host form to auto size.
      /// </summary>
      private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
      /// <summary>
      /// The day boxes cover all five payment methods, and the discount boxes cover methods 1, 2, 4
      /// and 5. Row 7 of the table holds only a day box.
      /// </summary>
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZielTage1;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSkonto1;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSkonto2;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZielTage2;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZielTage3;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSkonto4;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZielTage4;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSkonto5;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZielTage5;
      private System.Windows.Forms.Label lblZielTage;
      private System.Windows.Forms.Label lblSkonto;
      private System.Windows.Forms.Label lblZahlungsart1;
      private System.Windows.Forms.Label lblZahlungsart2;
      private System.Windows.Forms.Label lblZahlungsart3;
      private System.Windows.Forms.Label lblZahlungsart4;
      private System.Windows.Forms.Label lblZahlungsart5;
      private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
      /// <summary>
      /// Outer grid: content columns 1, 3 and 5 alternate with fixed spacer columns 0, 2, 4 and 6,
      /// and content rows 1, 3, 5, 7, 9, 11 and 13 alternate with fixed spacer rows.
      /// </summary>
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      /// <summary>
      /// The button strip sits in row 13 and spans columns 2 to 5, docked right. Its first column
      /// takes 100 percent, which pushes OK and Cancel against the right edge of the field columns.
      /// </summary>
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
      /// <summary>
      /// Holds both smartPartInfo and windowSmartPartInfo, so titles set in InitializeResources
      /// reach both, and GetSmartPartInfo picks one by type.
      /// </summary>
      private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
      #endregion

      /// <summary>
      /// Controller is not injected yet here, so the constructor only builds the controls and never
      /// touches it.
      /// </summary>
      public OposZahlungsartenView()
      {
         // Logged before InitializeComponent, so the entry is written even if building the
         // controls throws.
         Tracer.Information(TraceCategories.Default, "OposZahlungsartenView: ctor");
         InitializeComponent();
      }

      /// <summary>
      /// Called after injection because it reads Controller; it replaces the design-time captions
      /// with localized text.
      /// </summary>
      [InjectionMethod]
      public void InitializeResources()
      {
         // Both items in infoProvider get the same localized title, replacing the design-time
         // "Zahlungsarten" of the window info and the empty title of smartPartInfo.
         foreach (ISmartPartInfo info in infoProvider.Items)
         {
            info.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenTitle", "Irw.ApplicationComponents.Sdd.ResourceData");
         }
         // The design-time texts carry & mnemonics. The localized text replaces them, so any
         // access key must come from the resource text.
         btnOk.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK", "Irw.ApplicationComponents.Sdd.ResourceData");
         btnCancel.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel", "Irw.ApplicationComponents.Sdd.ResourceData");

         lblZielTage.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsZielTage", "Irw.ApplicationComponents.Sdd.ResourceData");
         lblSkonto.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionSkontoProzent", "Irw.ApplicationComponents.Sdd.ResourceData");

         lblZahlungsart1.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart1", "Irw.ApplicationComponents.Sdd.ResourceData");
         lblZahlungsart2.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart2", "Irw.ApplicationComponents.Sdd.ResourceData");
         lblZahlungsart3.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart3", "Irw.ApplicationComponents.Sdd.ResourceData");
         lblZahlungsart4.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart4", "Irw.ApplicationComponents.Sdd.ResourceData");
         lblZahlungsart5.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart5", "Irw.ApplicationComponents.Sdd.ResourceData");

         // The lock is decided here and nowhere else in this class. A context that turns read-only
         // after injection does not lock the fields again.
         Context context = Controller.WorkItemBase.Context;
         // The OK button is disabled, so edits in this state can never reach the controller's
         // data, while Cancel stays usable to close the dialog.
         if (context.IsReadOnly || (context.IsAltbestand))
         {
            // Kontext - Altbestand/Readonly
            btnOk.Enabled = false;
            // ReadOnly is used rather than Enabled, so the bound values stay visible while typing
            // is blocked.
            txtSkonto1.ReadOnly = true;
            txtSkonto2.ReadOnly = true;
            txtSkonto4.ReadOnly = true;
            txtSkonto5.ReadOnly = true;
            txtZielTage1.ReadOnly = true;
            txtZielTage2.ReadOnly = true;
            txtZielTage3.ReadOnly = true;
            txtZielTage4.ReadOnly = true;
            txtZielTage5.ReadOnly = true;
         }
      }

      #region Eigenschaften
      /// <summary>
      /// Null until the object builder sets it; OnLoad, the button handlers and both presentation
      /// helpers dereference it.
      /// </summary>
      [CreateNew]
      public OposZahlungsartenController Controller
      {
         // A plain auto-property with a public setter. OnLoad and the click handlers use whatever
         // controller is set at the moment they run.
         get;
         set;
      }
      #endregion

      #region Helperklasse
      /// <summary>
      /// A missing presentation gives an empty caption, not an exception, so a missing resource key
      /// shows a blank label.
      /// </summary>
      protected string GetPresentationText(string key, string resourceDataHandlerKey)
      {
         // Each call looks the presentation up again through the work item. Nothing is cached, so
         // every caption costs one lookup.
         Torderel.Framework.PresentationModel.IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);
         if (presentation == null)
         {
            return string.Empty;
         }
         return presentation.Text;
      }

      protected Image GetPresentationImage(string key, string resourceDataHandlerKey)
      {
         Torderel.Framework.PresentationModel.IPresentation presentation = Controller.WorkItemBase.GetPresentation(key, resourceDataHandlerKey);
         // Unlike the text helper, a missing presentation yields null here, so a caller must
         // handle a null image.
         if (presentation == null)
         {
            return null;
         }
         return presentation.Image;
      }
      #endregion

      #region ISmartPartInfoProvider-Member
      /// <summary>
      /// Hosts read the dialog settings through this method. Which info is returned for a given
      /// type is decided by SmartPartInfoProvider.
      /// </summary>
      public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
      {
         return infoProvider.GetSmartPartInfo(smartPartInfoType);
      }

      /// <summary>
      /// The public event forwards its add and remove to this private field, which
      /// FireRefreshSmartPartInfo raises.
      /// </summary>
      private event EventHandler refreshSmartPartInfo;
      /// <summary>
      /// Subscribers are kept in the private delegate field, so FireRefreshSmartPartInfo reaches
      /// every handler added here.
      /// </summary>
      public event EventHandler RefreshSmartPartInfo
      {
         add
         {
            this.refreshSmartPartInfo += value;
         }
         remove
         {
            this.refreshSmartPartInfo -= value;
         }
      }

      private void FireRefreshSmartPartInfo()
      {
         // With no subscribers the field is null, and nothing is raised. Otherwise handlers get
         // the view as sender and empty args.
         if (this.refreshSmartPartInfo != null)
         {
            this.refreshSmartPartInfo(this, EventArgs.Empty);
         }
      }
      #endregion

      #region private
      /// <summary>
      /// Walks up to the topmost ancestor; a control with no parent is returned as it is.
      /// </summary>
      private static Control FindLastParent(Control control)
      {
         // Example: view in panel P, P in group G, G with no parent. The loop climbs view, then P,
         // then G, and returns G.
         while (control.Parent != null)
         {
            control = control.Parent;
         }
         return control;
      }

      /// <summary>
      /// Wired to the view's own ParentChanged in InitializeComponent; if the view is placed in a
      /// panel that is not yet in a form, this moves the subscription to the top of the chain and
      /// tries again when that part is attached.
      /// </summary>
      void OnParentChanged(object sender, EventArgs e)
      {
         // The sender is the view on the first call. After the subscription has moved, it is
         // whatever ancestor now carries it. A sender that is not a control is ignored.
         Control control = sender as Control;
         if (control == null)
         {
            return;
         }

         if (form == null)
         {
            // With no parent yet, the handler stays subscribed and waits for the next change.
            if (control.Parent != null)
            {
               // FindForm climbs the parent chain to the nearest Form. The handler leaves this
               // sender in either branch, so it never stays on a control it has already handled.
               form = control.FindForm();
               control.ParentChanged -= this.OnParentChanged;

               if (form == null)
               {
                  // Example: view in a panel that is not yet in a form, so FindForm returns null;
                  // the panel becomes the new sender, and once it is added to a form the handler
                  // runs again and sets the buttons.
                  Control lastParent = FindLastParent(control);
                  if (lastParent != null)
                  {
                     // Only the topmost ancestor's own ParentChanged fires when the whole chain is
                     // later added to a form, so the subscription moves there.
                     lastParent.ParentChanged += this.OnParentChanged;
                  }
               }
               else
               {
                  // Enter triggers OnOKClicked and Esc triggers OnCancelClicked; the window info
                  // leaves both null, so they are set only here.
                  form.AcceptButton = btnOk;
                  form.CancelButton = btnCancel;

                  // Repaints the view once the buttons are wired to the form.
                  Refresh();
               }
            }
         }
         else
         {
            // The form is already known, so the handler only removes itself from this sender.
            control.ParentChanged -= this.OnParentChanged;
         }
      }
      #endregion

      /// <summary>
      /// UserControl raises Load once, when the view is first shown. The copy therefore reflects
      /// the controller data at that moment, and later changes to Controller.OposMandantendaten do
      /// not reach the boxes.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
         // The base call comes first, so Load subscribers run before the binding source gets its
         // data.
         base.OnLoad(e);

         // The text boxes edit only this copy, so closing by Cancel leaves
         // Controller.OposMandantendaten unchanged.
         oposMdtDatenBindingSource.DataSource = Controller.OposMandantendaten.Copy();
      }

      #region Event Handlers
      /// <summary>
      /// CopyFrom writes the edited copy into the controller's object before the view is closed, so
      /// the closing code already sees the new values.
      /// </summary>
      private void OnOKClicked(object sender, System.EventArgs e)
      {
         ((Torderel.Framework.Data.Daly.DataObjects.DataObject)(object)Controller.OposMandantendaten).CopyFrom(oposMdtDatenBindingSource.DataSource as Torderel.Framework.Data.Daly.DataObjects.DataObject);

         // Closing is left to the controller. The view never closes its host form itself.
         Controller.CloseView();
      }

      /// <summary>
      /// Esc also reaches this handler, through form.CancelButton, once the ParentChanged handler
      /// has found the form.
      /// </summary>
      private void OnCancelClicked(object sender, EventArgs e)
      {
         // Nothing is copied back; the edited binding copy is dropped with the view.
         Controller.CloseView();
      }
      #endregion

      /// <summary>
      /// Layout runs only once the view is inside a form; without a parent or parent form it
      /// returns at once.
      /// </summary>
      protected override void OnParentChanged(EventArgs e)
      {
         // base.OnParentChanged raises ParentChanged, so the two-argument handler wired in
         // InitializeComponent runs inside this call, as long as it is still subscribed to the
         // view, before the layout code below.
         base.OnParentChanged(e);

         if (this.Parent == null || ParentForm == null)
         {
            return;
         }

         // Falls die View in einem AbwickelnTab abgebildet wird, muss die View
         // per Dock-Fill zugeordnet werden. 
         this.Dock = DockStyle.Fill;

         // A panel host is made to grow and shrink with the docked view so the view's auto size
         // reaches the form.
         Panel parentPanel = this.Parent as Panel;
         if (parentPanel != null)
         {
            parentPanel.AutoSize = true;
            parentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Docking the panel as well lets it fill the form's client area while the view fills
            // the panel.
            parentPanel.Dock = DockStyle.Fill;
         }

         // The form then sizes itself to its content, so the table's layout decides the dialog's
         // size.
         ParentForm.AutoSize = true;
         // With GrowAndShrink the user cannot resize the form, which matches the fixed dialog
         // border set in the window info.
         ParentForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      }

      #region Designer Code

      /// <summary>
      /// components holds the binding source, so disposing it releases that source as well.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components is released only on an explicit dispose, not from a finalizer, while
         // base.Dispose runs in every case.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Sets up a 7-column, 15-row table whose fixed 5-pixel rows and 10-, 20- and 22-pixel
      /// columns space out the labels and fields. Each text box binds its Text to one data property
      /// with formatting on. The day boxes take two digits, up to 99, except method 3, which binds
      /// Zahlart3TageBrutto and takes three digits, up to 999. The discount boxes use mask ##.##
      /// and format #0.00, so a value of 3 shows as 3.00 with the culture's decimal separator. The
      /// window info makes the host a fixed, centered, modal dialog.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OposZahlungsartenView));
         this.smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
         this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
         this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
         this.oposMdtDatenBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnOk = new System.Windows.Forms.Button();
         this.txtZielTage1 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtSkonto1 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtSkonto2 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtZielTage2 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtZielTage3 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtSkonto4 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtZielTage4 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtSkonto5 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.txtZielTage5 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.lblZielTage = new System.Windows.Forms.Label();
         this.lblSkonto = new System.Windows.Forms.Label();
         this.lblZahlungsart1 = new System.Windows.Forms.Label();
         this.lblZahlungsart2 = new System.Windows.Forms.Label();
         this.lblZahlungsart3 = new System.Windows.Forms.Label();
         this.lblZahlungsart4 = new System.Windows.Forms.Label();
         this.lblZahlungsart5 = new System.Windows.Forms.Label();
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
         // infoProvider
         // 
         this.infoProvider.Items.Add(this.smartPartInfo);
         // 
         // windowSmartPartInfo
         // 
         this.windowSmartPartInfo.AcceptButton = null;
         this.windowSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.windowSmartPartInfo.CancelButton = null;
         this.windowSmartPartInfo.Description = "";
         this.windowSmartPartInfo.MaximizeBox = false;
         this.windowSmartPartInfo.MinimizeBox = false;
         this.windowSmartPartInfo.Modal = true;
         this.windowSmartPartInfo.ShowIcon = false;
         this.windowSmartPartInfo.Size = new System.Drawing.Size(317, 259);
         this.windowSmartPartInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.windowSmartPartInfo.Title = "Zahlungsarten";
         // 
         // infoProvider
         // 
         this.infoProvider.Items.Add(this.windowSmartPartInfo);
         // 
         // oposMdtDatenBindingSource
         // 
         this.oposMdtDatenBindingSource.DataSource = typeof(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten);
         // 
         // btnCancel
         // 
         this.btnCancel.Location = new System.Drawing.Point(90, 0);
         this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(80, 23);
         this.btnCancel.TabIndex = 11;
         this.btnCancel.Text = "&Abbrechen";
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.Click += new System.EventHandler(this.OnCancelClicked);
         //
         // btnOk
         //
         this.btnOk.Location = new System.Drawing.Point(0, 0);
         this.btnOk.Margin = new System.Windows.Forms.Padding(0);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new System.Drawing.Size(80, 23);
         this.btnOk.TabIndex = 10;
         this.btnOk.Text = "&OK";
         this.btnOk.UseVisualStyleBackColor = true;
         this.btnOk.Click += new System.EventHandler(this.OnOKClicked);
         // 
         // txtZielTage1
         // 
         this.txtZielTage1.AutoSetCaption = false;
         this.txtZielTage1.AutoSetFormatString = false;
         this.txtZielTage1.AutoSetFormatType = false;
         this.txtZielTage1.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtZielTage1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart1Tage", true));
         this.txtZielTage1.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Integer;
         this.txtZielTage1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtZielTage1.FormatString = "#0";
         this.txtZielTage1.InputMask = "##";
         this.txtZielTage1.Location = new System.Drawing.Point(117, 40);
         this.txtZielTage1.Margin = new System.Windows.Forms.Padding(0);
         this.txtZielTage1.MaxLength = 2;
         this.txtZielTage1.Name = "txtZielTage1";
         this.txtZielTage1.Size = new System.Drawing.Size(72, 22);
         this.txtZielTage1.TabIndex = 0;
         // 
         // txtSkonto1
         // 
         this.txtSkonto1.AutoSetCaption = false;
         this.txtSkonto1.AutoSetFormatString = false;
         this.txtSkonto1.AutoSetFormatType = false;
         this.txtSkonto1.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtSkonto1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart1Skonto", true));
         this.txtSkonto1.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Amount;
         this.txtSkonto1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtSkonto1.FormatString = "#0.00";
         this.txtSkonto1.InputMask = "##.##";
         this.txtSkonto1.Location = new System.Drawing.Point(199, 40);
         this.txtSkonto1.Margin = new System.Windows.Forms.Padding(0);
         this.txtSkonto1.Name = "txtSkonto1";
         this.txtSkonto1.Size = new System.Drawing.Size(72, 22);
         this.txtSkonto1.TabIndex = 1;
         // 
         // txtSkonto2
         // 
         this.txtSkonto2.AutoSetCaption = false;
         this.txtSkonto2.AutoSetFormatString = false;
         this.txtSkonto2.AutoSetFormatType = false;
         this.txtSkonto2.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtSkonto2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart2Skonto", true));
         this.txtSkonto2.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Amount;
         this.txtSkonto2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtSkonto2.FormatString = "#0.00";
         this.txtSkonto2.InputMask = "##.##";
         this.txtSkonto2.Location = new System.Drawing.Point(199, 67);
         this.txtSkonto2.Margin = new System.Windows.Forms.Padding(0);
         this.txtSkonto2.Name = "txtSkonto2";
         this.txtSkonto2.Size = new System.Drawing.Size(72, 22);
         this.txtSkonto2.TabIndex = 3;
         // 
         // txtZielTage2
         // 
         this.txtZielTage2.AutoSetCaption = false;
         this.txtZielTage2.AutoSetFormatString = false;
         this.txtZielTage2.AutoSetFormatType = false;
         this.txtZielTage2.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtZielTage2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart2Tage", true));
         this.txtZielTage2.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Integer;
         this.txtZielTage2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtZielTage2.FormatString = "#0";
         this.txtZielTage2.InputMask = "##";
         this.txtZielTage2.Location = new System.Drawing.Point(117, 67);
         this.txtZielTage2.Margin = new System.Windows.Forms.Padding(0);
         this.txtZielTage2.MaxLength = 2;
         this.txtZielTage2.Name = "txtZielTage2";
         this.txtZielTage2.Size = new System.Drawing.Size(72, 22);
         this.txtZielTage2.TabIndex = 2;
         // 
         // txtZielTage3
         // 
         this.txtZielTage3.AutoSetCaption = false;
         this.txtZielTage3.AutoSetFormatString = false;
         this.txtZielTage3.AutoSetFormatType = false;
         this.txtZielTage3.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtZielTage3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart3TageBrutto", true));
         this.txtZielTage3.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Integer;
         this.txtZielTage3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtZielTage3.FormatString = "##0";
         this.txtZielTage3.InputMask = "###";
         this.txtZielTage3.Location = new System.Drawing.Point(117, 94);
         this.txtZielTage3.Margin = new System.Windows.Forms.Padding(0);
         this.txtZielTage3.MaxLength = 3;
         this.txtZielTage3.Name = "txtZielTage3";
         this.txtZielTage3.Size = new System.Drawing.Size(72, 22);
         this.txtZielTage3.TabIndex = 4;
         // 
         // txtSkonto4
         // 
         this.txtSkonto4.AutoSetCaption = false;
         this.txtSkonto4.AutoSetFormatString = false;
         this.txtSkonto4.AutoSetFormatType = false;
         this.txtSkonto4.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtSkonto4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart4Skonto", true));
         this.txtSkonto4.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Amount;
         this.txtSkonto4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtSkonto4.FormatString = "#0.00";
         this.txtSkonto4.InputMask = "##.##";
         this.txtSkonto4.Location = new System.Drawing.Point(199, 121);
         this.txtSkonto4.Margin = new System.Windows.Forms.Padding(0);
         this.txtSkonto4.Name = "txtSkonto4";
         this.txtSkonto4.Size = new System.Drawing.Size(72, 22);
         this.txtSkonto4.TabIndex = 6;
         // 
         // txtZielTage4
         // 
         this.txtZielTage4.AutoSetCaption = false;
         this.txtZielTage4.AutoSetFormatString = false;
         this.txtZielTage4.AutoSetFormatType = false;
         this.txtZielTage4.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtZielTage4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart4Tage", true));
         this.txtZielTage4.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Integer;
         this.txtZielTage4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtZielTage4.FormatString = "#0";
         this.txtZielTage4.InputMask = "##";
         this.txtZielTage4.Location = new System.Drawing.Point(117, 121);
         this.txtZielTage4.Margin = new System.Windows.Forms.Padding(0);
         this.txtZielTage4.MaxLength = 2;
         this.txtZielTage4.Name = "txtZielTage4";
         this.txtZielTage4.Size = new System.Drawing.Size(72, 22);
         this.txtZielTage4.TabIndex = 5;
         // 
         // txtSkonto5
         // 
         this.txtSkonto5.AutoSetCaption = false;
         this.txtSkonto5.AutoSetFormatString = false;
         this.txtSkonto5.AutoSetFormatType = false;
         this.txtSkonto5.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtSkonto5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart5Skonto", true));
         this.txtSkonto5.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Amount;
         this.txtSkonto5.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtSkonto5.FormatString = "#0.00";
         this.txtSkonto5.InputMask = "##.##";
         this.txtSkonto5.Location = new System.Drawing.Point(199, 148);
         this.txtSkonto5.Margin = new System.Windows.Forms.Padding(0);
         this.txtSkonto5.Name = "txtSkonto5";
         this.txtSkonto5.Size = new System.Drawing.Size(72, 22);
         this.txtSkonto5.TabIndex = 8;
         // 
         // txtZielTage5
         // 
         this.txtZielTage5.AutoSetCaption = false;
         this.txtZielTage5.AutoSetFormatString = false;
         this.txtZielTage5.AutoSetFormatType = false;
         this.txtZielTage5.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
         this.txtZielTage5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oposMdtDatenBindingSource, "Zahlart5Tage", true));
         this.txtZielTage5.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Integer;
         this.txtZielTage5.Dock = System.Windows.Forms.DockStyle.Fill;
         this.txtZielTage5.FormatString = "#0";
         this.txtZielTage5.InputMask = "##";
         this.txtZielTage5.Location = new System.Drawing.Point(117, 148);
         this.txtZielTage5.Margin = new System.Windows.Forms.Padding(0);
         this.txtZielTage5.MaxLength = 2;
         this.txtZielTage5.Name = "txtZielTage5";
         this.txtZielTage5.Size = new System.Drawing.Size(72, 22);
         this.txtZielTage5.TabIndex = 7;
         // 
         // lblZielTage
         // 
         this.lblZielTage.AutoSize = true;
         this.lblZielTage.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblZielTage.Location = new System.Drawing.Point(117, 22);
         this.lblZielTage.Margin = new System.Windows.Forms.Padding(0);
         this.lblZielTage.Name = "lblZielTage";
         this.lblZielTage.Size = new System.Drawing.Size(72, 13);
         this.lblZielTage.TabIndex = 12;
         this.lblZielTage.Text = "Ziel in Tagen:";
         // 
         // lblSkonto
         // 
         this.lblSkonto.AutoSize = true;
         this.lblSkonto.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblSkonto.Location = new System.Drawing.Point(199, 22);
         this.lblSkonto.Margin = new System.Windows.Forms.Padding(0);
         this.lblSkonto.Name = "lblSkonto";
         this.lblSkonto.Size = new System.Drawing.Size(72, 13);
         this.lblSkonto.TabIndex = 13;
         this.lblSkonto.Text = "Skonto in %:";
         // 
         // lblZahlungsart1
         // 
         this.lblZahlungsart1.AutoSize = true;
         this.lblZahlungsart1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblZahlungsart1.Location = new System.Drawing.Point(22, 40);
         this.lblZahlungsart1.Margin = new System.Windows.Forms.Padding(0);
         this.lblZahlungsart1.Name = "lblZahlungsart1";
         this.lblZahlungsart1.Size = new System.Drawing.Size(75, 22);
         this.lblZahlungsart1.TabIndex = 14;
         this.lblZahlungsart1.Text = "Zahlungsart 1:";
         // 
         // lblZahlungsart2
         // 
         this.lblZahlungsart2.AutoSize = true;
         this.lblZahlungsart2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblZahlungsart2.Location = new System.Drawing.Point(22, 67);
         this.lblZahlungsart2.Margin = new System.Windows.Forms.Padding(0);
         this.lblZahlungsart2.Name = "lblZahlungsart2";
         this.lblZahlungsart2.Size = new System.Drawing.Size(75, 22);
         this.lblZahlungsart2.TabIndex = 15;
         this.lblZahlungsart2.Text = "Zahlungsart 2:";
         // 
         // lblZahlungsart3
         // 
         this.lblZahlungsart3.AutoSize = true;
         this.lblZahlungsart3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblZahlungsart3.Location = new System.Drawing.Point(22, 94);
         this.lblZahlungsart3.Margin = new System.Windows.Forms.Padding(0);
         this.lblZahlungsart3.Name = "lblZahlungsart3";
         this.lblZahlungsart3.Size = new System.Drawing.Size(75, 22);
         this.lblZahlungsart3.TabIndex = 16;
         this.lblZahlungsart3.Text = "Zahlungsart 3:";
         // 
         // lblZahlungsart4
         // 
         this.lblZahlungsart4.AutoSize = true;
         this.lblZahlungsart4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblZahlungsart4.Location = new System.Drawing.Point(22, 121);
         this.lblZahlungsart4.Margin = new System.Windows.Forms.Padding(0);
         this.lblZahlungsart4.Name = "lblZahlungsart4";
         this.lblZahlungsart4.Size = new System.Drawing.Size(75, 22);
         this.lblZahlungsart4.TabIndex = 17;
         this.lblZahlungsart4.Text = "Zahlungsart 4:";
         // 
         // lblZahlungsart5
         // 
         this.lblZahlungsart5.AutoSize = true;
         this.lblZahlungsart5.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lblZahlungsart5.Location = new System.Drawing.Point(22, 148);
         this.lblZahlungsart5.Margin = new System.Windows.Forms.Padding(0);
         this.lblZahlungsart5.Name = "lblZahlungsart5";
         this.lblZahlungsart5.Size = new System.Drawing.Size(75, 22);
         this.lblZahlungsart5.TabIndex = 18;
         this.lblZahlungsart5.Text = "Zahlungsart 5:";
         // 
         // helpButton1
         // 
         this.helpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.helpButton1.HelpManager = null;
         this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
         this.helpButton1.Location = new System.Drawing.Point(22, 180);
         this.helpButton1.Margin = new System.Windows.Forms.Padding(0);
         this.helpButton1.Name = "helpButton1";
         this.helpButton1.Size = new System.Drawing.Size(24, 23);
         this.helpButton1.TabIndex = 19;
         this.helpButton1.WorkItem = null;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.AutoSize = true;
         this.tableLayoutPanel1.ColumnCount = 7;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
         this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 13);
         this.tableLayoutPanel1.Controls.Add(this.helpButton1, 1, 13);
         this.tableLayoutPanel1.Controls.Add(this.txtSkonto5, 5, 11);
         this.tableLayoutPanel1.Controls.Add(this.lblSkonto, 5, 1);
         this.tableLayoutPanel1.Controls.Add(this.txtSkonto4, 5, 9);
         this.tableLayoutPanel1.Controls.Add(this.lblZahlungsart5, 1, 11);
         this.tableLayoutPanel1.Controls.Add(this.txtSkonto2, 5, 5);
         this.tableLayoutPanel1.Controls.Add(this.txtZielTage5, 3, 11);
         this.tableLayoutPanel1.Controls.Add(this.txtSkonto1, 5, 3);
         this.tableLayoutPanel1.Controls.Add(this.lblZielTage, 3, 1);
         this.tableLayoutPanel1.Controls.Add(this.txtZielTage4, 3, 9);
         this.tableLayoutPanel1.Controls.Add(this.lblZahlungsart1, 1, 3);
         this.tableLayoutPanel1.Controls.Add(this.lblZahlungsart4, 1, 9);
         this.tableLayoutPanel1.Controls.Add(this.txtZielTage3, 3, 7);
         this.tableLayoutPanel1.Controls.Add(this.lblZahlungsart2, 1, 5);
         this.tableLayoutPanel1.Controls.Add(this.lblZahlungsart3, 1, 7);
         this.tableLayoutPanel1.Controls.Add(this.txtZielTage2, 3, 5);
         this.tableLayoutPanel1.Controls.Add(this.txtZielTage1, 3, 3);
         this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
         this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 15;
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
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(293, 225);
         this.tableLayoutPanel1.TabIndex = 20;
         // 
         // tableLayoutPanel2
         // 
         this.tableLayoutPanel2.AutoSize = true;
         this.tableLayoutPanel2.ColumnCount = 4;
         this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
         this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
         this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel2.Controls.Add(this.btnOk, 1, 0);
         this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
         this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
         this.tableLayoutPanel2.Location = new System.Drawing.Point(101, 180);
         this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
         this.tableLayoutPanel2.Name = "tableLayoutPanel2";
         this.tableLayoutPanel2.RowCount = 1;
         this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel2.Size = new System.Drawing.Size(170, 23);
         this.tableLayoutPanel2.TabIndex = 21;
         // 
         // OposZahlungsartenView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.Controls.Add(this.tableLayoutPanel1);
         this.Name = "OposZahlungsartenView";
         this.Size = new System.Drawing.Size(293, 225);
         this.ParentChanged += new System.EventHandler(this.OnParentChanged);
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
