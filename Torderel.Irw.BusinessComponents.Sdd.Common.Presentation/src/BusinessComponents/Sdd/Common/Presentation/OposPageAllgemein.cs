/*
 * Presents the open-item client settings of a controller as a data-bound Windows Forms page. The
 * designer bindings run through bindingSource, which BindData points at
 * Controller.OposMandantendaten when the page loads. The payment-condition combos, the
 * case-sensitivity combo and three one-time bindings are then attached in code on top. Changes to
 * the claim-type checkbox and the multi-due combo pass through Parse handlers, which keep the
 * stored value until the user confirms a message; once confirmed, the page does not ask again. The
 * lock state drives the read-only and enabled flags, and Ctrl+F11 on the hosting form sets
 * ShowKommunalExtensions, which InizializeDerivat binds to the visibility of two groups.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Drawing;
  using System.Globalization;
  using System.Linq;
  using System.Windows.Forms;
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Framework.Messages;
  using Torderel.Framework.ObjectBuilder;
  using Torderel.Framework.PresentationModel;
  using Torderel.Framework.PresentationModel.SmartParts;
  using Torderel.Framework.Windows.Controls;
  using Torderel.Framework.Windows.Forms;
  using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
  using Torderel.Irw.GlobalShares.DatenelementConstants;

  /// <summary>
  /// Besides the bound controls, the page hands out its SmartPart info objects (tab, window and
  /// plain) from infoProvider, and InitializeControls gives all of them the same title.
  /// </summary>
  public class OposPageAllgemein : OposMandantendatenViewBase, ISmartPartInfoProvider
  {
    /// <summary>
    /// Compared with the incoming combo value in OnParseAusgleichRnrFaelligkeit so that this entry
    /// is never passed to Int16.Parse; receiving it counts as a move away from 1.
    /// </summary>
    private const string representationOfNullValueForInternalValue = "\x02-NULLVALUE-\x0003";
    /// <summary>
    /// Each flag is set when the user confirms the matching message and is never reset, so for the
    /// lifetime of this page the related Parse handler accepts every later change without asking
    /// again.
    /// </summary>
    private bool askedToChangeForderungsart, askedToChangeFaelligkeit;

    /// <summary>
    /// Component container created first in InitializeComponent; bindingSource is constructed with
    /// it as its container, and Dispose releases bindingSource on its own before disposing this
    /// container.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// InizializeDerivat shows or hides this group together with grpKontenNullsaldo and
    /// grpZahlungsbedingungen, based only on the installed derivative; the lock state never changes
    /// group visibility.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpKleindifferenzen;
    /// <summary>
    /// Bound through bindingSource to KleindiffProz with formatting on. InitializeControls replaces
    /// its designer caption and data element settings, and InitializeLocks makes it read-only
    /// rather than disabled, so its value stays readable while locked.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKleindiffProz;
    /// <summary>
    /// Bound through bindingSource to KleindiffBetrag. lblWkz sits in the next column of the same
    /// table row, so the amount is shown beside the base currency that BindData binds to that
    /// label.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKleindiffBetrag;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpKontenNullsaldo;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpRaffungKriterien;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpRaffungGuthaben;
    /// <summary>
    /// Holds both payment-condition grid combos, their row labels and both dialog links. In the
    /// outer table it spans two rows, the rows of the small-difference and zero-balance groups.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpZahlungsbedingungen;
    /// <summary>
    /// Its LinkClicked event runs OnShowZahlungsarten, and InitializeLocks disables it while the
    /// page is locked.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedLinkLabel llblZahlungsartenKred;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpZahlBedGrossKlein;
    /// <summary>
    /// The designer binds SelectedValue through bindingSource with OnPropertyChanged.
    /// BindPaymentConditions then replaces that binding with one directly on OposMandantendaten,
    /// and a null value shows the NullValueText set in InitializeControls.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedComboBox cboBlgNrGrossKlein;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpZahlBedFaelligkeit;
    /// <summary>
    /// The designer assigns only the interface type as DataSource, so the designer bindings know
    /// the property schema but show no values. BindData later assigns the OposMandantendaten
    /// instance, and from then on every designer binding reads and writes that object.
    /// </summary>
    private System.Windows.Forms.BindingSource bindingSource;
    /// <summary>
    /// Its designer text is replaced when BindData adds the display-only Text binding to
    /// Basiswaehrung. Because that binding is added only once, its presence also marks that the
    /// one-time bindings already exist.
    /// </summary>
    private System.Windows.Forms.Label lblWkz;
    /// <summary>
    /// This object and the two fields below are added to infoProvider in InitializeComponent and
    /// receive their shared title in InitializeControls.
    /// </summary>
    private Torderel.Framework.Windows.Forms.TabSmartPartInfo tabSmartPartInfo;
    private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
    private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo smartPartInfo;
    private System.Windows.Forms.CheckBox chkNullsaldoKred;
    private System.Windows.Forms.CheckBox chkNullsaldoDeb;
    private System.Windows.Forms.CheckBox chkRaffungSteuerrechnung;
    private System.Windows.Forms.CheckBox chkRaffungGeneralumkehr;
    private System.Windows.Forms.CheckBox chkRaffungSollKred;
    private System.Windows.Forms.CheckBox chkRaffungHabenDeb;
    private System.Windows.Forms.CheckBox chkFaelligkeitGutschriftKred;
    private System.Windows.Forms.CheckBox chkFaelligkeitGutschriftDeb;
    private Torderel.Framework.Windows.Controls.ExtendedLinkLabel llblZahlKondition;
    /// <summary>
    /// Supplier payment-condition combo. Its list, placeholder row and SelectedValue binding to
    /// ZahlkondNrKred are built in BindPaymentConditions, and its AddNewClicked event shares
    /// OnAddNewZahlungsbedingung with the customer combo.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedGridComboBox cboZahlkondNrKred;
    /// <summary>
    /// Its designer text is overwritten in InitializeControls with the supplier checkbox caption
    /// followed by a colon.
    /// </summary>
    private System.Windows.Forms.Label lblZahlkondNrLieferant;
    private System.Windows.Forms.Label lblZahlbedNrDeb;
    /// <summary>
    /// Customer payment-condition combo, bound to ZahlbedNrDeb in BindPaymentConditions; adding a
    /// condition from it reloads both combos.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedGridComboBox cboZahlbedNrDeb;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Visible is bound to ShowKommunalExtensions in InizializeDerivat, so it stays hidden until
    /// that controller property becomes true.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpMultiInvoiceFaelligkeit;
    /// <summary>
    /// Has no designer binding. BindData binds SelectedValue to AusgleichRnrFaelligkeit through
    /// OnParseAusgleichRnrFaelligkeit, and its SelectedValueChanged event runs
    /// OnFaelligkeitChanged.
    /// </summary>
    private Torderel.Framework.Windows.Controls.ExtendedComboBox cboMultiInvoiceFaelligkeit;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox grpForderungsart;
    /// <summary>
    /// Has no designer binding. BindData binds Checked to ForderungsartUnterstuetzenDeb with
    /// OnParseForderungsart as the Parse handler, and InitializeLocks disables it while the page is
    /// locked.
    /// </summary>
    private System.Windows.Forms.CheckBox chkUseForderungsarten;
    /// <summary>
    /// Holds the tab, window and plain info objects. GetSmartPartInfo passes the requested type to
    /// it, and InitializeControls loops over its Items to set titles.
    /// </summary>
    private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

    #region Properties

    /// <summary>
    /// Form whose KeyDown OnParentChanged hooked; Dispose keeps it to unhook the handler, and while
    /// it is non-null OnParentChanged will not attach a second time.
    /// </summary>
    private Form AttachedToForm
    {
      get;
      set;
    }

    #endregion

    #region Event
    /// <summary>
    /// Raised through FireRefreshSmartPartInfo with this page as sender and empty event args;
    /// Dispose clears all subscribers.
    /// </summary>
    public event EventHandler RefreshSmartPartInfo;
    #endregion

    #region Initialization and Disposing

    /// <summary>
    /// InitializeComponent builds every control and the designer bindings and hooks ParentChanged.
    /// Data values appear only after BindData runs, because bindingSource holds just a type at this
    /// point.
    /// </summary>
    public OposPageAllgemein()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Reads base.Controller for the derivative and as a binding source, so the controller must be
    /// set before this method runs.
    /// </summary>
    [InjectionMethod]
    public void InizializeDerivat()
    {
      // An installed derivative of 21 or 11 hides the small-difference, zero-balance and
      // payment-condition groups; any other value shows them.
      bool enableDiff = (base.Controller.InstalledDerivate != DeConst10150Irwderivat.Rechnungswesen_Compact_Pro) && (base.Controller.InstalledDerivate != DeConst10150Irwderivat.Kanzlei_Rechnungswesen_Compact_Pro);
      this.grpKleindifferenzen.Visible = enableDiff;
      this.grpKontenNullsaldo.Visible = enableDiff;
      this.grpZahlungsbedingungen.Visible = enableDiff;
      // Visible is taken from ShowKommunalExtensions through data binding, the same controller
      // property that OnAttachedToFormKeyDown sets on Ctrl+F11.
      this.grpForderungsart.DataBindings.Add("Visible", base.Controller, "ShowKommunalExtensions");
      // Both groups bind to the same controller property, so they always appear and disappear
      // together; these bindings are added once here and are not touched by BindData.
      this.grpMultiInvoiceFaelligkeit.DataBindings.Add("Visible", base.Controller, "ShowKommunalExtensions");
    }

    /// <summary>
    /// Initializes the controls.
    /// </summary>
    public override void InitializeControls()
    {
      // Base setup runs first; the lines below then overwrite the designer defaults with
      // presentation texts.
      base.InitializeControls();

      // Every info object registered in infoProvider (tab, window and plain) receives the same
      // title.
      foreach (ISmartPartInfo info in this.infoProvider.Items)
      {
        // GetPresentationText runs once per info object, and every object gets the same text.
        info.Title = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinTitle");
      }
      // Each text box gets a caption with a trailing colon in place of the designer caption, plus
      // a data element reference made of the inventory key and an id.
      this.txtKleindiffBetrag.Caption = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionKleindifferenzenBetrag") + ":";
      this.txtKleindiffBetrag.DEProjectInventoryKey = "Torderel.Irw.ProjectInventory";
      this.txtKleindiffBetrag.DataElementId = 0x693L;
      this.txtKleindiffProz.Caption = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionKleindifferenzenProzent") + ":";
      this.txtKleindiffProz.DEProjectInventoryKey = "Torderel.Irw.ProjectInventory";
      this.txtKleindiffProz.DataElementId = 0x532L;
      this.grpKleindifferenzen.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupKleindifferenzen");
      this.grpKontenNullsaldo.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupKontenNullsaldo");
      this.grpRaffungGuthaben.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupRaffungGuthaben");
      this.grpRaffungKriterien.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupRaffungKriterien");
      this.grpZahlBedFaelligkeit.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlBedFaelligkeit");
      this.grpZahlBedGrossKlein.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlBedGrossKlein");
      this.grpZahlungsbedingungen.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlungsbedingungen");
      this.grpForderungsart.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GroupForderungsarten");
      this.grpMultiInvoiceFaelligkeit.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GroupAusgleichFaelligkeiten");
      this.llblZahlungsartenKred.TextContent = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinLinkZahlungsartenKred");
      this.llblZahlKondition.TextContent = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinLinkZahlungskondition");
      this.chkNullsaldoDeb.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionDeb");
      this.chkNullsaldoKred.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionKred");
      // The payment-condition row labels reuse the customer and supplier checkbox captions, so
      // these two lines must stay after those captions are assigned.
      this.lblZahlbedNrDeb.Text = this.chkNullsaldoDeb.Text + ": ";
      this.lblZahlkondNrLieferant.Text = this.chkNullsaldoKred.Text + ": ";
      this.chkRaffungHabenDeb.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungHabenDeb");
      this.chkRaffungSollKred.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungSollKred");
      this.chkRaffungGeneralumkehr.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungGeneralumkehr");
      this.chkRaffungSteuerrechnung.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungSteuerrechnung");
      this.chkFaelligkeitGutschriftDeb.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinFaelligkeitGutschriftDebitor");
      this.chkFaelligkeitGutschriftKred.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinFaelligkeitGutschriftKreditor");
      this.chkUseForderungsarten.Text = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionUseForderungsarten");
      // Text shown in the case-sensitivity combo when its bound value is null.
      this.cboBlgNrGrossKlein.NullValueText = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBelegfeldNullCaption");
      // Unlike most captions here, this one ends in a colon and a space, like the two
      // payment-condition row labels.
      this.cboMultiInvoiceFaelligkeit.Caption = base.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionAusgleichsart") + ": ";

      // Applies the current lock state once all captions are set; OnIsLockedChanged repeats this
      // step whenever the lock state changes.
      this.InitializeLocks();
    }

    /// <summary>
    /// Called from InitializeControls and OnIsLockedChanged. It only sets flags on fixed controls,
    /// so calling it repeatedly gives the same result for the same lock state.
    /// </summary>
    private void InitializeLocks()
    {
      // Text and combo boxes switch to read-only, while checkboxes, grid combos and links are
      // disabled, so a locked page still shows its values but no control on it accepts input.
      bool isLocked = this.IsLocked;
      this.txtKleindiffBetrag.ReadOnly = isLocked;
      this.txtKleindiffProz.ReadOnly = isLocked;
      this.cboBlgNrGrossKlein.ReadOnly = isLocked;
      this.cboZahlbedNrDeb.Enabled = !isLocked;
      this.cboZahlkondNrKred.Enabled = !isLocked;
      this.chkRaffungSteuerrechnung.Enabled = !isLocked;
      this.chkRaffungSollKred.Enabled = !isLocked;
      this.chkRaffungHabenDeb.Enabled = !isLocked;
      this.chkRaffungGeneralumkehr.Enabled = !isLocked;
      this.chkNullsaldoKred.Enabled = !isLocked;
      this.chkNullsaldoDeb.Enabled = !isLocked;
      this.chkFaelligkeitGutschriftKred.Enabled = !isLocked;
      this.chkFaelligkeitGutschriftDeb.Enabled = !isLocked;
      this.llblZahlKondition.Enabled = !isLocked;
      this.llblZahlungsartenKred.Enabled = !isLocked;
      this.chkUseForderungsarten.Enabled = !isLocked;
      this.cboMultiInvoiceFaelligkeit.ReadOnly = isLocked;
    }

    /// <summary>
    /// Releases the page's own resources only when disposing is true; the base class call at the
    /// end runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Drops all subscribers so that no listener stays referenced by this page after disposal.
        this.RefreshSmartPartInfo = null;

        // Setting the field to null after disposal means a second Dispose call skips this block.
        if (this.bindingSource != null)
        {
          this.bindingSource.Dispose();
          this.bindingSource = null;
        }
        if (this.components != null)
        {
          this.components.Dispose();
        }

        // Unhooks the KeyDown handler added in OnParentChanged; otherwise the form's event
        // delegate would keep this page reachable for as long as the form lives.
        if (this.AttachedToForm != null)
        {
          this.AttachedToForm.KeyDown -= new KeyEventHandler(this.OnAttachedToFormKeyDown);
          this.AttachedToForm = null;
        }
      }
      // Runs after the page has unhooked the form handler and released its components, so the base
      // class tears down only what remains.
      base.Dispose(disposing);
    }
    #endregion

    #region Control-Events 
    /// <summary>
    /// Gets a value indicating whether the specified belegnr exists in the given list.
    /// </summary>
    /// <param name="list">The payment conditions.</param>
    /// <param name="belegnr">The belegnr.</param>
    /// <returns>
    ///   <c>true</c> if the specified belegnr exists; otherwise, <c>false</c>.
    /// </returns>
    private static bool belegnrExists(IEnumerable<IZahlungsbedingung> list, short belegnr)
    {
      // Linear scan over the list; an empty list yields false, which makes BindPaymentConditions
      // append a placeholder row.
      return list.Any(z => { return z.ZahlBedNr == belegnr; });
    }

    /// <summary>
    /// Binds the payment conditions.
    /// </summary>
    private void BindPaymentConditions()
    {
      // Works on a copy, and any placeholder below is added only to this copy before it becomes
      // the combo's data source.
      List<IZahlungsbedingung> source = base.Controller.ZahlungsbedingungListDebitor.ToList();

      // If no condition carries the stored number, a placeholder with that number and the
      // empty-condition text is appended so the SelectedValue binding still finds a row. For
      // example, a stored 7 with conditions 1 and 2 gives the rows 1, 2 and 7.
      if (!belegnrExists(base.Controller.ZahlungsbedingungListDebitor, base.Controller.OposMandantendaten.ZahlbedNrDeb))
      {
        IZahlungsbedingung dummy = base.Controller.ZahlungsbedingungListDebitor.NewZahlungsbedingung();
        dummy.ZahlBedNr = base.Controller.OposMandantendaten.ZahlbedNrDeb;
        dummy.Bezeichnung = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposEmptyPaymentCondition");
        source.Add(dummy);
      }

      // ValueMember is set before DataSource, so the value column is already known when the list
      // is attached.
      this.cboZahlbedNrDeb.ValueMember = "ZahlBedNr";
      this.cboZahlbedNrDeb.DataSource = source;

      // Only the number and description columns stay visible in the drop-down's first band.
      foreach (GridColumn column in this.cboZahlbedNrDeb.DropDownControl.GetColumns(0))
      {
        // Only band 0 of the drop-down grid is checked, and each column is set explicitly: visible
        // for the two named keys, hidden for all others.
        column.Visible = column.Key.Equals("ZahlBedNr") || column.Key.Equals("Bezeichnung");
      }

      // The variable is reused for the supplier list. The customer combo keeps the list it was
      // given above, because ToList creates a new list here.
      source = base.Controller.ZahlungsbedingungListKreditor.ToList();

      // Same placeholder rule for the supplier side, checked against the supplier list and the
      // stored ZahlkondNrKred.
      if (!belegnrExists(base.Controller.ZahlungsbedingungListKreditor, base.Controller.OposMandantendaten.ZahlkondNrKred))
      {
        IZahlungsbedingung dummy = base.Controller.ZahlungsbedingungListDebitor.NewZahlungsbedingung();
        dummy.ZahlBedNr = base.Controller.OposMandantendaten.ZahlkondNrKred;
        dummy.Bezeichnung = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposEmptyPaymentCondition");
        source.Add(dummy);
      }

      this.cboZahlkondNrKred.ValueMember = "ZahlBedNr";
      this.cboZahlkondNrKred.DataSource = source;

      foreach (GridColumn column in this.cboZahlkondNrKred.DropDownControl.GetColumns(0))
      {
        column.Visible = column.Key.Equals("ZahlBedNr") || column.Key.Equals("Bezeichnung");
      }

      this.cboZahlbedNrDeb.AddNewRowPrompt = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposCaptionNewPaymentCondition");
      // The supplier combo reuses the customer prompt, so both show the same add-new text.
      this.cboZahlkondNrKred.AddNewRowPrompt = this.cboZahlbedNrDeb.AddNewRowPrompt;

      // Existing SelectedValue bindings are removed first because this method runs again after a
      // new condition is added, and ControlBindingsCollection rejects a second binding for the
      // same property.
      Binding bind = this.cboZahlbedNrDeb.DataBindings["SelectedValue"];
      if (bind != null)
      {
        this.cboZahlbedNrDeb.DataBindings.Remove(bind);
      }
      // Binds straight to OposMandantendaten rather than going through bindingSource.
      this.cboZahlbedNrDeb.DataBindings.Add("SelectedValue", base.Controller.OposMandantendaten, "ZahlbedNrDeb");

      bind = this.cboZahlkondNrKred.DataBindings["SelectedValue"];
      if (bind != null)
      {
        this.cboZahlkondNrKred.DataBindings.Remove(bind);
      }

      // Like the customer binding, this one binds straight to OposMandantendaten and uses the
      // default update mode.
      this.cboZahlkondNrKred.DataBindings.Add("SelectedValue", base.Controller.OposMandantendaten, "ZahlkondNrKred");

      // The shown text joins the number and the description with " : ", for example 3 : followed
      // by that condition's description.
      this.cboZahlbedNrDeb.SetDisplayMembers(new string[] { "ZahlBedNr", "Bezeichnung" }, " : ");
      this.cboZahlkondNrKred.SetDisplayMembers(new string[] { "ZahlBedNr", "Bezeichnung" }, " : ");

      // Replaces the designer binding through bindingSource with one directly on
      // OposMandantendaten. This overload uses the default update mode, OnValidation, instead of
      // the designer's OnPropertyChanged.
      bind = this.cboBlgNrGrossKlein.DataBindings["SelectedValue"];
      if (bind != null)
      {
        this.cboBlgNrGrossKlein.DataBindings.Remove(bind);
      }
      this.cboBlgNrGrossKlein.DataBindings.Add("SelectedValue", base.Controller.OposMandantendaten, "BlgNrGrossKlein");
    }

    /// <summary>
    /// Binds the data.
    /// </summary>
    protected override void BindData()
    {
      // The base class binds first; the page's own bindings are added on top of that.
      base.BindData();

      // Pointing bindingSource at the data object activates every designer binding on the page in
      // one step.
      this.bindingSource.DataSource = base.Controller.OposMandantendaten;

      // Runs on every call, so the lists and placeholders always reflect the current controller
      // state.
      this.BindPaymentConditions();

      // An existing Text binding on lblWkz shows that the one-time bindings below were already
      // added. Returning here keeps repeated BindData calls from binding them twice.
      Binding wkz = this.lblWkz.DataBindings["Text"];

      if (wkz != null)
      {
        return;
      }

      // Display only: DataSourceUpdateMode.Never means the label text is never written back to
      // Basiswaehrung.
      wkz = new Binding("Text", base.Controller.AllgemeineMdtDaten, "Basiswaehrung", true, DataSourceUpdateMode.Never);
      this.lblWkz.DataBindings.Add(wkz);

      // Formatting is enabled so the checkbox's bool is converted to and from the numeric
      // ForderungsartUnterstuetzenDeb. OnParseForderungsart can veto unchecking the box.
      wkz = new Binding("Checked", base.Controller.OposMandantendaten, "ForderungsartUnterstuetzenDeb", true, DataSourceUpdateMode.OnPropertyChanged);
      wkz.Parse += new ConvertEventHandler(OnParseForderungsart);
      this.chkUseForderungsarten.DataBindings.Add(wkz);

      // OnParseAusgleichRnrFaelligkeit checks every change away from the value 1 before it reaches
      // AusgleichRnrFaelligkeit.
      wkz = new Binding("SelectedValue", base.Controller.OposMandantendaten, "AusgleichRnrFaelligkeit", true, DataSourceUpdateMode.OnPropertyChanged);
      wkz.Parse += new ConvertEventHandler(OnParseAusgleichRnrFaelligkeit);
      // These three bindings are added only on the first BindData call. Later calls reuse them and
      // return at the Text check above.
      this.cboMultiInvoiceFaelligkeit.DataBindings.Add(wkz);
    }

    /// <summary>
    /// The delegate is copied to a local first, so a subscriber removed between the null check and
    /// the call cannot lead to a call on null.
    /// </summary>
    private void FireRefreshSmartPartInfo()
    {
      EventHandler handler = this.RefreshSmartPartInfo;
      if (handler != null)
      {
        handler(this, new EventArgs());
      }
    }

    private bool AskToChangeFaelligkeit()
    {
      // Shows message 90594 only while the change is not yet confirmed. OK sets the flag, so the
      // first confirmation answers all later calls; a cancel leaves it false, and the next attempt
      // asks again.
      if (!askedToChangeFaelligkeit && base.Controller.MessageManager.Show(Controller.WorkItem, "90594", new object[] { }).Contains(MessageResult.Ok))
      {
        // Set only after an OK answer. Once true, the Show call above is skipped because the
        // condition short-circuits.
        askedToChangeFaelligkeit = true;
      }

      // Returns the flag rather than the message result, so a change confirmed earlier yields true
      // without a new message.
      return this.askedToChangeFaelligkeit;
    }

    private bool AskToChangeForderungsart()
    {
      // Same pattern as AskToChangeFaelligkeit, using message 90593 and its own flag, so
      // confirming one change does not confirm the other.
      if (!askedToChangeForderungsart && base.Controller.MessageManager.Show(Controller.WorkItem, "90593", new object[] { }).Contains(MessageResult.Ok))
      {
        // Never reset, so every later uncheck on this page passes without a message.
        askedToChangeForderungsart = true;
      }

      return this.askedToChangeForderungsart;
    }
    #endregion

    #region ISmartPartInfoProvider Members

    /// <summary>
    /// The requested type chooses which of the three registered info objects comes back.
    /// </summary>
    public ISmartPartInfo GetSmartPartInfo(System.Type smartPartInfoType)
    {
      // Delegates to infoProvider, which holds the three info objects registered in
      // InitializeComponent.
      return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
    }

    #endregion

    #region EventHandler

    private void OnParseAusgleichRnrFaelligkeit(object sender, ConvertEventArgs e)
    {
      // Accepts the new value when the stored value is not 1, when the new value is 1 again, or
      // when the user confirms. e.Value must be either the marker or a numeric string, because
      // anything else reaches Int16.Parse.
      if (base.Controller.OposMandantendaten.AusgleichRnrFaelligkeit != 1
        || (e.Value as string != representationOfNullValueForInternalValue
        && Int16.Parse((string)e.Value) == 1)
        || AskToChangeFaelligkeit())
      {
        // Returning leaves e.Value unchanged, so the binding writes the user's choice to
        // AusgleichRnrFaelligkeit. For example, with 1 stored and "3" chosen, the first two tests
        // are false; an OK makes AskToChangeFaelligkeit return true and 3 is written.
        return;
      }

      // Vetoed: the value 1 is written back instead. After the current binding update finishes,
      // BeginInvoke rereads the source so the combo shows 1 again. For example, with 1 stored,
      // picking 2 and cancelling keeps 1 in both the source and the combo.
      e.Value = (short)1;
      // BeginInvoke needs the control's window handle and runs the lambda later on the UI thread;
      // sender is the Binding that raised Parse.
      this.BeginInvoke(new MethodInvoker(() =>
                {
                  ((Binding)sender).ReadValue();
                }
      ));
    }

    private void OnParseForderungsart(object sender, ConvertEventArgs e)
    {
      // Confirmation is needed only for unchecking while the stored value is 1; checking the box,
      // or any change while the value is not 1, passes straight through.
      if (base.Controller.OposMandantendaten.ForderungsartUnterstuetzenDeb != 1 || (bool)e.Value || AskToChangeForderungsart())
      {
        // For example, with 1 stored, unchecking asks once; after an OK, this and every later
        // uncheck returns here unchanged.
        return;
      }

      // Vetoed: checked is pushed back to the source, and the deferred ReadValue redraws the box
      // as checked once the current update is done.
      e.Value = true;
      // The deferred ReadValue runs after the current Parse call has finished, so the checkbox is
      // redrawn from the stored value only once the binding update is done.
      this.BeginInvoke(new MethodInvoker(() =>
                {
                  ((Binding)sender).ReadValue();
                }
      ));
    }

    protected override void OnLoaded(EventArgs e)
    {
      // Data is bound before the base class processes the load, so the controls are already bound
      // at that point.
      BindData();

      base.OnLoaded(e);
    }

    /// <summary>
    /// The link only opens the controller's dialog; this page does not rebind anything afterwards.
    /// </summary>
    private void OnShowZahlungsarten(object sender, EventArgs e)
    {
      base.Controller.ShowZahlungsartenDialog();
    }

    /// <summary>
    /// Same as OnShowZahlungsarten, for the payment-terms dialog opened from llblZahlKondition.
    /// </summary>
    private void OnZahlungskonditionenClicked(object sender, EventArgs e)
    {
      base.Controller.ShowZahlungskonditionenDialog();
    }

    /// <summary>
    /// Called when [add new zahlungsbedingung].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OnAddNewZahlungsbedingung(object sender, EventArgs e)
    {
      // A newly added, unsaved general client data row blocks adding a condition; message 90332 is
      // shown instead.
      if (base.Controller.AllgemeineMdtDaten.DataContainer.RowState == DataRowState.Added)
      {
        // The message replaces the add action; no condition is created and the combos are not
        // rebound.
        base.Controller.MessageManager.Show(base.Controller.WorkItem, "90332", new object[] { });
        return;
      }

      // Both grid combos share this handler. Rebinding afterwards reloads both lists, so the new
      // condition appears in each.
      base.Controller.AddNewPaymentCondition();
      // Must follow AddNewPaymentCondition, because BindPaymentConditions rebuilds both lists from
      // the controller and replaces their SelectedValue bindings.
      BindPaymentConditions();
    }

    /// <summary>
    /// Called when the lock state changed.
    /// </summary>
    protected override void OnIsLockedChanged()
    {
      // Re-applies the read-only and enabled flags to match the new lock state.
      InitializeLocks();
    }

    private void OnFaelligkeitChanged(object sender, EventArgs e)
    {
      // Only when JABearbForm is 2 can choosing value 1 trigger message 90442; for any other value
      // the method returns at once.
      if (base.Controller.AllgemeineMdtDaten.JABearbForm != 2)
        return;

      // A null selection, such as a cleared combo, ends the check before any parsing.
      if (cboMultiInvoiceFaelligkeit.SelectedValue == null)
        return;

      short shortResult;

      // A SelectedValue that is not a string, or does not parse as a number in the current
      // culture, ends the check silently. For example, "1" parses to 1 and leads to the message.
      if (!short.TryParse(cboMultiInvoiceFaelligkeit.SelectedValue as string,
                          NumberStyles.Number,
                          CultureInfo.CurrentCulture,
                          out shortResult))
        return;

      if (shortResult != 1)
        return;

      // This message is not a confirmation: the result is ignored, and the value is always
      // reloaded from the source below.
      base.Controller.MessageManager.Show(base.WorkItem, "90442", new object[] { });

      // ReadValue reloads the combo from AusgleichRnrFaelligkeit, so after the message the display
      // matches the stored value.
      Binding b = cboMultiInvoiceFaelligkeit.DataBindings["SelectedValue"];

      // Without a SelectedValue binding there is nothing to reload, so the combo keeps what it
      // shows.
      if (b != null)
        b.ReadValue();
    }

    private void OnParentChanged(object sender, EventArgs e)
    {
      // The sender is this page on the first call and a higher ancestor on later calls, after the
      // handler has moved up.
      Control sendingControl = (Control)sender;
      // Nothing to do if a form is already hooked or if the control has just lost its parent.
      if (this.AttachedToForm != null || sendingControl.Parent == null)
      {
        // A form that is already hooked is not hooked again, so the KeyDown handler is added at
        // most once while AttachedToForm is set.
        return;
      }
      // remove Event-Handler, no more used
      sendingControl.ParentChanged -= new System.EventHandler(this.OnParentChanged);
      // ParentForm stays null until the chain of parents reaches a form.
      this.AttachedToForm = this.ParentForm;
      // is Control final attached to a parentform?
      if (this.AttachedToForm != null)
      {
        // KeyPreview lets the form see key presses before the focused child control, so Ctrl+F11
        // works wherever focus is on that form.
        this.AttachedToForm.KeyPreview = true;
        // Dispose removes this same handler with a matching delegate, because AttachedToForm still
        // refers to this form.
        this.AttachedToForm.KeyDown += new KeyEventHandler(this.OnAttachedToFormKeyDown);
      }
      else
      {
        // search up to topmost control and attach this Eventhandler to its parentChanged event
        sendingControl = sendingControl.Parent;
        // The handler moves up to the topmost ancestor. When that ancestor is later placed into a
        // form, this method runs again from there, which repeats until a form is found.
        while (sendingControl.Parent != null)
        {
          // new top control
          sendingControl = sendingControl.Parent;
        }
        // top control attach
        sendingControl.ParentChanged += new EventHandler(OnParentChanged);
      }
    }

    private void OnAttachedToFormKeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl+F11 only switches the extensions on; nothing on this page switches them off again.
      if (e.Control && e.KeyCode == Keys.F11)
      {
        // The groups bound in InizializeDerivat follow this property, so both groups appear right
        // after the key press.
        base.Controller.ShowKommunalExtensions = true;
      }
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OposPageAllgemein));
      this.grpKleindifferenzen = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.txtKleindiffProz = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.lblWkz = new System.Windows.Forms.Label();
      this.txtKleindiffBetrag = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.grpKontenNullsaldo = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.chkNullsaldoKred = new System.Windows.Forms.CheckBox();
      this.chkNullsaldoDeb = new System.Windows.Forms.CheckBox();
      this.grpRaffungKriterien = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
      this.chkRaffungSteuerrechnung = new System.Windows.Forms.CheckBox();
      this.chkRaffungGeneralumkehr = new System.Windows.Forms.CheckBox();
      this.grpRaffungGuthaben = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
      this.chkRaffungSollKred = new System.Windows.Forms.CheckBox();
      this.chkRaffungHabenDeb = new System.Windows.Forms.CheckBox();
      this.grpZahlungsbedingungen = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.llblZahlungsartenKred = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
      this.cboZahlkondNrKred = new Torderel.Framework.Windows.Controls.ExtendedGridComboBox();
      this.lblZahlkondNrLieferant = new System.Windows.Forms.Label();
      this.llblZahlKondition = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
      this.cboZahlbedNrDeb = new Torderel.Framework.Windows.Controls.ExtendedGridComboBox();
      this.lblZahlbedNrDeb = new System.Windows.Forms.Label();
      this.grpZahlBedFaelligkeit = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
      this.chkFaelligkeitGutschriftKred = new System.Windows.Forms.CheckBox();
      this.chkFaelligkeitGutschriftDeb = new System.Windows.Forms.CheckBox();
      this.grpZahlBedGrossKlein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
      this.cboBlgNrGrossKlein = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.tabSmartPartInfo = new Torderel.Framework.Windows.Forms.TabSmartPartInfo();
      this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
      this.smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.grpMultiInvoiceFaelligkeit = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.cboMultiInvoiceFaelligkeit = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
      this.grpForderungsart = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.chkUseForderungsarten = new System.Windows.Forms.CheckBox();
      this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
      this.grpKleindifferenzen.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      this.grpKontenNullsaldo.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      this.grpRaffungKriterien.SuspendLayout();
      this.tableLayoutPanel7.SuspendLayout();
      this.grpRaffungGuthaben.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.grpZahlungsbedingungen.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.grpZahlBedFaelligkeit.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      this.grpZahlBedGrossKlein.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.grpMultiInvoiceFaelligkeit.SuspendLayout();
      this.grpForderungsart.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpKleindifferenzen
      // 
      this.grpKleindifferenzen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpKleindifferenzen.AutoSize = true;
      this.grpKleindifferenzen.Controls.Add(this.tableLayoutPanel3);
      this.grpKleindifferenzen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpKleindifferenzen.Location = new System.Drawing.Point(10, 10);
      this.grpKleindifferenzen.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpKleindifferenzen.Name = "grpKleindifferenzen";
      this.grpKleindifferenzen.Size = new System.Drawing.Size(314, 76);
      this.grpKleindifferenzen.TabIndex = 0;
      this.grpKleindifferenzen.TabStop = false;
      this.grpKleindifferenzen.Text = "Kleindifferenzen";
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.AutoSize = true;
      this.tableLayoutPanel3.ColumnCount = 2;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel3.Controls.Add(this.txtKleindiffProz, 0, 2);
      this.tableLayoutPanel3.Controls.Add(this.lblWkz, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.txtKleindiffBetrag, 0, 0);
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 13);
      this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 3;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(314, 63);
      this.tableLayoutPanel3.TabIndex = 0;
      // 
      // txtKleindiffProz
      // 
      this.txtKleindiffProz.AutoSetCaption = false;
      this.txtKleindiffProz.Caption = "in %:_";
      this.txtKleindiffProz.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtKleindiffProz.CaptionWidth = 125;
      this.txtKleindiffProz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "KleindiffProz", true));
      this.txtKleindiffProz.Location = new System.Drawing.Point(0, 40);
      this.txtKleindiffProz.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.txtKleindiffProz.Name = "txtKleindiffProz";
      this.txtKleindiffProz.Size = new System.Drawing.Size(200, 22);
      this.txtKleindiffProz.TabIndex = 1;
      // 
      // bindingSource
      // 
      this.bindingSource.DataSource = typeof(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten);
      // 
      // lblWkz
      // 
      this.lblWkz.AutoSize = true;
      this.lblWkz.Location = new System.Drawing.Point(200, 11);
      this.lblWkz.Margin = new System.Windows.Forms.Padding(0, 11, 0, 0);
      this.lblWkz.Name = "lblWkz";
      this.lblWkz.Size = new System.Drawing.Size(30, 13);
      this.lblWkz.TabIndex = 3;
      this.lblWkz.Text = "EUR";
      this.lblWkz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtKleindiffBetrag
      // 
      this.txtKleindiffBetrag.AutoSetCaption = false;
      this.txtKleindiffBetrag.Caption = "als Betrag:_";
      this.txtKleindiffBetrag.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtKleindiffBetrag.CaptionWidth = 125;
      this.txtKleindiffBetrag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "KleindiffBetrag", true));
      this.txtKleindiffBetrag.Location = new System.Drawing.Point(0, 8);
      this.txtKleindiffBetrag.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.txtKleindiffBetrag.Name = "txtKleindiffBetrag";
      this.txtKleindiffBetrag.Size = new System.Drawing.Size(200, 22);
      this.txtKleindiffBetrag.TabIndex = 0;
      // 
      // grpKontenNullsaldo
      // 
      this.grpKontenNullsaldo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpKontenNullsaldo.AutoSize = true;
      this.grpKontenNullsaldo.Controls.Add(this.tableLayoutPanel4);
      this.grpKontenNullsaldo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpKontenNullsaldo.Location = new System.Drawing.Point(10, 96);
      this.grpKontenNullsaldo.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpKontenNullsaldo.Name = "grpKontenNullsaldo";
      this.grpKontenNullsaldo.Size = new System.Drawing.Size(314, 65);
      this.grpKontenNullsaldo.TabIndex = 1;
      this.grpKontenNullsaldo.TabStop = false;
      this.grpKontenNullsaldo.Text = "Konten-Nullsaldo zulassen";
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.AutoSize = true;
      this.tableLayoutPanel4.ColumnCount = 1;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel4.Controls.Add(this.chkNullsaldoKred, 0, 3);
      this.tableLayoutPanel4.Controls.Add(this.chkNullsaldoDeb, 0, 1);
      this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 16);
      this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 4;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel4.Size = new System.Drawing.Size(308, 49);
      this.tableLayoutPanel4.TabIndex = 1;
      // 
      // chkNullsaldoKred
      // 
      this.chkNullsaldoKred.AutoSize = true;
      this.chkNullsaldoKred.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "NullsaldoKred", true));
      this.chkNullsaldoKred.Location = new System.Drawing.Point(0, 32);
      this.chkNullsaldoKred.Margin = new System.Windows.Forms.Padding(0);
      this.chkNullsaldoKred.Name = "chkNullsaldoKred";
      this.chkNullsaldoKred.Size = new System.Drawing.Size(79, 17);
      this.chkNullsaldoKred.TabIndex = 3;
      this.chkNullsaldoKred.Text = "Lieferanten";
      this.chkNullsaldoKred.UseVisualStyleBackColor = true;
      // 
      // chkNullsaldoDeb
      // 
      this.chkNullsaldoDeb.AutoSize = true;
      this.chkNullsaldoDeb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "NullsaldoDeb", true));
      this.chkNullsaldoDeb.Location = new System.Drawing.Point(0, 10);
      this.chkNullsaldoDeb.Margin = new System.Windows.Forms.Padding(0);
      this.chkNullsaldoDeb.Name = "chkNullsaldoDeb";
      this.chkNullsaldoDeb.Size = new System.Drawing.Size(63, 17);
      this.chkNullsaldoDeb.TabIndex = 2;
      this.chkNullsaldoDeb.Text = "Kunden";
      this.chkNullsaldoDeb.UseVisualStyleBackColor = true;
      // 
      // grpRaffungKriterien
      // 
      this.grpRaffungKriterien.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpRaffungKriterien.AutoSize = true;
      this.grpRaffungKriterien.Controls.Add(this.tableLayoutPanel7);
      this.grpRaffungKriterien.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpRaffungKriterien.Location = new System.Drawing.Point(10, 246);
      this.grpRaffungKriterien.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpRaffungKriterien.Name = "grpRaffungKriterien";
      this.grpRaffungKriterien.Size = new System.Drawing.Size(314, 65);
      this.grpRaffungKriterien.TabIndex = 3;
      this.grpRaffungKriterien.TabStop = false;
      this.grpRaffungKriterien.Text = "Raffkriterien erweitern";
      // 
      // tableLayoutPanel7
      // 
      this.tableLayoutPanel7.AutoSize = true;
      this.tableLayoutPanel7.ColumnCount = 1;
      this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel7.Controls.Add(this.chkRaffungSteuerrechnung, 0, 3);
      this.tableLayoutPanel7.Controls.Add(this.chkRaffungGeneralumkehr, 0, 1);
      this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 16);
      this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel7.Name = "tableLayoutPanel7";
      this.tableLayoutPanel7.RowCount = 4;
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel7.Size = new System.Drawing.Size(200, 49);
      this.tableLayoutPanel7.TabIndex = 3;
      // 
      // chkRaffungSteuerrechnung
      // 
      this.chkRaffungSteuerrechnung.AutoSize = true;
      this.chkRaffungSteuerrechnung.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "RaffungSteuerrechnung", true));
      this.chkRaffungSteuerrechnung.Location = new System.Drawing.Point(0, 32);
      this.chkRaffungSteuerrechnung.Margin = new System.Windows.Forms.Padding(0);
      this.chkRaffungSteuerrechnung.Name = "chkRaffungSteuerrechnung";
      this.chkRaffungSteuerrechnung.Size = new System.Drawing.Size(145, 17);
      this.chkRaffungSteuerrechnung.TabIndex = 7;
      this.chkRaffungSteuerrechnung.Text = "Steuersachverhalt prüfen";
      this.chkRaffungSteuerrechnung.UseVisualStyleBackColor = true;
      // 
      // chkRaffungGeneralumkehr
      // 
      this.chkRaffungGeneralumkehr.AutoSize = true;
      this.chkRaffungGeneralumkehr.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "RaffungGeneralumkehr", true));
      this.chkRaffungGeneralumkehr.Location = new System.Drawing.Point(0, 10);
      this.chkRaffungGeneralumkehr.Margin = new System.Windows.Forms.Padding(0);
      this.chkRaffungGeneralumkehr.Name = "chkRaffungGeneralumkehr";
      this.chkRaffungGeneralumkehr.Size = new System.Drawing.Size(131, 17);
      this.chkRaffungGeneralumkehr.TabIndex = 6;
      this.chkRaffungGeneralumkehr.Text = "generalumkehr Raffen";
      this.chkRaffungGeneralumkehr.UseVisualStyleBackColor = true;
      // 
      // grpRaffungGuthaben
      // 
      this.grpRaffungGuthaben.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpRaffungGuthaben.AutoSize = true;
      this.grpRaffungGuthaben.Controls.Add(this.tableLayoutPanel5);
      this.grpRaffungGuthaben.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpRaffungGuthaben.Location = new System.Drawing.Point(10, 171);
      this.grpRaffungGuthaben.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpRaffungGuthaben.Name = "grpRaffungGuthaben";
      this.grpRaffungGuthaben.Size = new System.Drawing.Size(314, 65);
      this.grpRaffungGuthaben.TabIndex = 2;
      this.grpRaffungGuthaben.TabStop = false;
      this.grpRaffungGuthaben.Text = "bei Guthaben";
      // 
      // tableLayoutPanel5
      // 
      this.tableLayoutPanel5.AutoSize = true;
      this.tableLayoutPanel5.ColumnCount = 1;
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel5.Controls.Add(this.chkRaffungSollKred, 0, 3);
      this.tableLayoutPanel5.Controls.Add(this.chkRaffungHabenDeb, 0, 1);
      this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 16);
      this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      this.tableLayoutPanel5.RowCount = 4;
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel5.Size = new System.Drawing.Size(200, 49);
      this.tableLayoutPanel5.TabIndex = 2;
      // 
      // chkRaffungSollKred
      // 
      this.chkRaffungSollKred.AutoSize = true;
      this.chkRaffungSollKred.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "RaffungSollKred", true));
      this.chkRaffungSollKred.Location = new System.Drawing.Point(0, 32);
      this.chkRaffungSollKred.Margin = new System.Windows.Forms.Padding(0);
      this.chkRaffungSollKred.Name = "chkRaffungSollKred";
      this.chkRaffungSollKred.Size = new System.Drawing.Size(79, 17);
      this.chkRaffungSollKred.TabIndex = 5;
      this.chkRaffungSollKred.Text = "Lieferanten";
      this.chkRaffungSollKred.UseVisualStyleBackColor = true;
      // 
      // chkRaffungHabenDeb
      // 
      this.chkRaffungHabenDeb.AutoSize = true;
      this.chkRaffungHabenDeb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "RaffungHabenDeb", true));
      this.chkRaffungHabenDeb.Location = new System.Drawing.Point(0, 10);
      this.chkRaffungHabenDeb.Margin = new System.Windows.Forms.Padding(0);
      this.chkRaffungHabenDeb.Name = "chkRaffungHabenDeb";
      this.chkRaffungHabenDeb.Size = new System.Drawing.Size(63, 17);
      this.chkRaffungHabenDeb.TabIndex = 4;
      this.chkRaffungHabenDeb.Text = "Kunden";
      this.chkRaffungHabenDeb.UseVisualStyleBackColor = true;
      // 
      // grpZahlungsbedingungen
      // 
      this.grpZahlungsbedingungen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpZahlungsbedingungen.AutoSize = true;
      this.grpZahlungsbedingungen.Controls.Add(this.tableLayoutPanel2);
      this.grpZahlungsbedingungen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpZahlungsbedingungen.Location = new System.Drawing.Point(334, 10);
      this.grpZahlungsbedingungen.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpZahlungsbedingungen.Name = "grpZahlungsbedingungen";
      this.tableLayoutPanel1.SetRowSpan(this.grpZahlungsbedingungen, 2);
      this.grpZahlungsbedingungen.Size = new System.Drawing.Size(335, 151);
      this.grpZahlungsbedingungen.TabIndex = 4;
      this.grpZahlungsbedingungen.TabStop = false;
      this.grpZahlungsbedingungen.Text = "Zahlungsbedingungen";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.Controls.Add(this.llblZahlungsartenKred, 1, 9);
      this.tableLayoutPanel2.Controls.Add(this.cboZahlkondNrKred, 1, 6);
      this.tableLayoutPanel2.Controls.Add(this.lblZahlkondNrLieferant, 0, 7);
      this.tableLayoutPanel2.Controls.Add(this.llblZahlKondition, 1, 4);
      this.tableLayoutPanel2.Controls.Add(this.cboZahlbedNrDeb, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblZahlbedNrDeb, 0, 2);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 13);
      this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 11;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(335, 115);
      this.tableLayoutPanel2.TabIndex = 4;
      // 
      // llblZahlungsartenKred
      // 
      this.llblZahlungsartenKred.AccessibleName = "Zahlungsarten";
      this.llblZahlungsartenKred.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
      this.llblZahlungsartenKred.HintContent = null;
      this.llblZahlungsartenKred.Location = new System.Drawing.Point(100, 79);
      this.llblZahlungsartenKred.Margin = new System.Windows.Forms.Padding(0);
      this.llblZahlungsartenKred.Name = "llblZahlungsartenKred";
      this.llblZahlungsartenKred.Size = new System.Drawing.Size(95, 16);
      this.llblZahlungsartenKred.TabIndex = 12;
      this.llblZahlungsartenKred.TextContent = "Zahlungsarten";
      this.llblZahlungsartenKred.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llblZahlungsartenKred.UseDefaultImageContent = true;
      this.llblZahlungsartenKred.LinkClicked += new System.EventHandler(this.OnShowZahlungsarten);
      // 
      // cboZahlkondNrKred
      // 
      this.cboZahlkondNrKred.AddNewRow = true;
      this.cboZahlkondNrKred.ColumnHeadersVisible = true;
      this.cboZahlkondNrKred.DisplayMember = null;
      this.cboZahlkondNrKred.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboZahlkondNrKred.Location = new System.Drawing.Point(100, 55);
      this.cboZahlkondNrKred.Margin = new System.Windows.Forms.Padding(0);
      this.cboZahlkondNrKred.MinimumSize = new System.Drawing.Size(50, 21);
      this.cboZahlkondNrKred.Name = "cboZahlkondNrKred";
      this.cboZahlkondNrKred.OwnerWorkItem = null;
      this.tableLayoutPanel2.SetRowSpan(this.cboZahlkondNrKred, 2);
      this.cboZahlkondNrKred.SelectedItem = null;
      this.cboZahlkondNrKred.SelectedRow = null;
      this.cboZahlkondNrKred.SelectedValue = null;
      this.cboZahlkondNrKred.Size = new System.Drawing.Size(229, 21);
      this.cboZahlkondNrKred.TabIndex = 211;
      this.cboZahlkondNrKred.ValueMember = null;
      this.cboZahlkondNrKred.AddNewClicked += new System.EventHandler<System.EventArgs>(this.OnAddNewZahlungsbedingung);
      // 
      // lblZahlkondNrLieferant
      // 
      this.lblZahlkondNrLieferant.AutoSize = true;
      this.lblZahlkondNrLieferant.Location = new System.Drawing.Point(0, 59);
      this.lblZahlkondNrLieferant.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblZahlkondNrLieferant.Name = "lblZahlkondNrLieferant";
      this.lblZahlkondNrLieferant.Size = new System.Drawing.Size(35, 13);
      this.lblZahlkondNrLieferant.TabIndex = 4;
      this.lblZahlkondNrLieferant.Text = "label1";
      // 
      // llblZahlKondition
      // 
      this.llblZahlKondition.AccessibleName = "Zahlungskonditionen";
      this.llblZahlKondition.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
      this.llblZahlKondition.HintContent = null;
      this.llblZahlKondition.Location = new System.Drawing.Point(100, 33);
      this.llblZahlKondition.Margin = new System.Windows.Forms.Padding(0);
      this.llblZahlKondition.Name = "llblZahlKondition";
      this.llblZahlKondition.Size = new System.Drawing.Size(117, 13);
      this.llblZahlKondition.TabIndex = 10;
      this.llblZahlKondition.TextContent = "Zahlungskonditionen";
      this.llblZahlKondition.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llblZahlKondition.UseDefaultImageContent = true;
      this.llblZahlKondition.LinkClicked += new System.EventHandler(this.OnZahlungskonditionenClicked);
      // 
      // cboZahlbedNrDeb
      // 
      this.cboZahlbedNrDeb.AddNewRow = true;
      this.cboZahlbedNrDeb.ColumnHeadersVisible = true;
      this.cboZahlbedNrDeb.DisplayMember = null;
      this.cboZahlbedNrDeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboZahlbedNrDeb.Location = new System.Drawing.Point(100, 9);
      this.cboZahlbedNrDeb.Margin = new System.Windows.Forms.Padding(0);
      this.cboZahlbedNrDeb.MinimumSize = new System.Drawing.Size(50, 21);
      this.cboZahlbedNrDeb.Name = "cboZahlbedNrDeb";
      this.cboZahlbedNrDeb.OwnerWorkItem = null;
      this.tableLayoutPanel2.SetRowSpan(this.cboZahlbedNrDeb, 2);
      this.cboZahlbedNrDeb.SelectedItem = null;
      this.cboZahlbedNrDeb.SelectedRow = null;
      this.cboZahlbedNrDeb.SelectedValue = null;
      this.cboZahlbedNrDeb.Size = new System.Drawing.Size(229, 21);
      this.cboZahlbedNrDeb.TabIndex = 9;
      this.cboZahlbedNrDeb.ValueMember = null;
      this.cboZahlbedNrDeb.AddNewClicked += new System.EventHandler<System.EventArgs>(this.OnAddNewZahlungsbedingung);
      // 
      // lblZahlbedNrDeb
      // 
      this.lblZahlbedNrDeb.AutoSize = true;
      this.lblZahlbedNrDeb.Location = new System.Drawing.Point(0, 13);
      this.lblZahlbedNrDeb.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.lblZahlbedNrDeb.Name = "lblZahlbedNrDeb";
      this.lblZahlbedNrDeb.Size = new System.Drawing.Size(35, 13);
      this.lblZahlbedNrDeb.TabIndex = 7;
      this.lblZahlbedNrDeb.Text = "label1";
      // 
      // grpZahlBedFaelligkeit
      // 
      this.grpZahlBedFaelligkeit.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpZahlBedFaelligkeit.AutoSize = true;
      this.grpZahlBedFaelligkeit.Controls.Add(this.tableLayoutPanel6);
      this.grpZahlBedFaelligkeit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpZahlBedFaelligkeit.Location = new System.Drawing.Point(334, 171);
      this.grpZahlBedFaelligkeit.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpZahlBedFaelligkeit.Name = "grpZahlBedFaelligkeit";
      this.grpZahlBedFaelligkeit.Size = new System.Drawing.Size(335, 65);
      this.grpZahlBedFaelligkeit.TabIndex = 5;
      this.grpZahlBedFaelligkeit.TabStop = false;
      this.grpZahlBedFaelligkeit.Text = "Fälligkeit bei Gutschriften ermitteln";
      // 
      // tableLayoutPanel6
      // 
      this.tableLayoutPanel6.AutoSize = true;
      this.tableLayoutPanel6.ColumnCount = 1;
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel6.Controls.Add(this.chkFaelligkeitGutschriftKred, 0, 3);
      this.tableLayoutPanel6.Controls.Add(this.chkFaelligkeitGutschriftDeb, 0, 1);
      this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 16);
      this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      this.tableLayoutPanel6.RowCount = 4;
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel6.Size = new System.Drawing.Size(200, 49);
      this.tableLayoutPanel6.TabIndex = 5;
      // 
      // chkFaelligkeitGutschriftKred
      // 
      this.chkFaelligkeitGutschriftKred.AutoSize = true;
      this.chkFaelligkeitGutschriftKred.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "FaelligkeitGutschriftKred", true));
      this.chkFaelligkeitGutschriftKred.Location = new System.Drawing.Point(0, 32);
      this.chkFaelligkeitGutschriftKred.Margin = new System.Windows.Forms.Padding(0);
      this.chkFaelligkeitGutschriftKred.Name = "chkFaelligkeitGutschriftKred";
      this.chkFaelligkeitGutschriftKred.Size = new System.Drawing.Size(79, 17);
      this.chkFaelligkeitGutschriftKred.TabIndex = 14;
      this.chkFaelligkeitGutschriftKred.Text = "Lieferanten";
      this.chkFaelligkeitGutschriftKred.UseVisualStyleBackColor = true;
      // 
      // chkFaelligkeitGutschriftDeb
      // 
      this.chkFaelligkeitGutschriftDeb.AutoSize = true;
      this.chkFaelligkeitGutschriftDeb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "FaelligkeitGutschriftDeb", true));
      this.chkFaelligkeitGutschriftDeb.Location = new System.Drawing.Point(0, 10);
      this.chkFaelligkeitGutschriftDeb.Margin = new System.Windows.Forms.Padding(0);
      this.chkFaelligkeitGutschriftDeb.Name = "chkFaelligkeitGutschriftDeb";
      this.chkFaelligkeitGutschriftDeb.Size = new System.Drawing.Size(63, 17);
      this.chkFaelligkeitGutschriftDeb.TabIndex = 13;
      this.chkFaelligkeitGutschriftDeb.Text = "Kunden";
      this.chkFaelligkeitGutschriftDeb.UseVisualStyleBackColor = true;
      // 
      // grpZahlBedGrossKlein
      // 
      this.grpZahlBedGrossKlein.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpZahlBedGrossKlein.AutoSize = true;
      this.grpZahlBedGrossKlein.Controls.Add(this.tableLayoutPanel8);
      this.grpZahlBedGrossKlein.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpZahlBedGrossKlein.Location = new System.Drawing.Point(334, 246);
      this.grpZahlBedGrossKlein.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpZahlBedGrossKlein.Name = "grpZahlBedGrossKlein";
      this.grpZahlBedGrossKlein.Size = new System.Drawing.Size(335, 65);
      this.grpZahlBedGrossKlein.TabIndex = 6;
      this.grpZahlBedGrossKlein.TabStop = false;
      this.grpZahlBedGrossKlein.Text = "Groß-/Kleinschreibung";
      // 
      // tableLayoutPanel8
      // 
      this.tableLayoutPanel8.AutoSize = true;
      this.tableLayoutPanel8.ColumnCount = 2;
      this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel8.Controls.Add(this.cboBlgNrGrossKlein, 1, 1);
      this.tableLayoutPanel8.Controls.Add(this.label1, 0, 1);
      this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 16);
      this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      this.tableLayoutPanel8.RowCount = 2;
      this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel8.Size = new System.Drawing.Size(329, 49);
      this.tableLayoutPanel8.TabIndex = 6;
      // 
      // cboBlgNrGrossKlein
      // 
      this.cboBlgNrGrossKlein.AutoSetCaption = false;
      this.cboBlgNrGrossKlein.Caption = "Belegfelder:";
      this.cboBlgNrGrossKlein.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.cboBlgNrGrossKlein.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "BlgNrGrossKlein", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cboBlgNrGrossKlein.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
      this.cboBlgNrGrossKlein.Location = new System.Drawing.Point(100, 10);
      this.cboBlgNrGrossKlein.Margin = new System.Windows.Forms.Padding(0);
      this.cboBlgNrGrossKlein.Name = "cboBlgNrGrossKlein";
      this.cboBlgNrGrossKlein.NullConversion = Torderel.Framework.Windows.Controls.NullConversionType.Blank;
      this.cboBlgNrGrossKlein.SeparateCaptionLabel = this.label1;
      this.cboBlgNrGrossKlein.Size = new System.Drawing.Size(229, 23);
      this.cboBlgNrGrossKlein.TabIndex = 15;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(0, 15);
      this.label1.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(63, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "Belegfelder:";
      // 
      // tabSmartPartInfo
      // 
      this.tabSmartPartInfo.Description = "";
      this.tabSmartPartInfo.Position = Torderel.Framework.Windows.Forms.TabPosition.Bottom;
      this.tabSmartPartInfo.Title = "";
      this.infoProvider.Items.Add(this.tabSmartPartInfo);
      // 
      // windowSmartPartInfo
      // 
      this.windowSmartPartInfo.AcceptButton = null;
      this.windowSmartPartInfo.CancelButton = null;
      this.windowSmartPartInfo.Description = "";
      this.windowSmartPartInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("windowSmartPartInfo.Icon")));
      this.windowSmartPartInfo.Title = "";
      this.infoProvider.Items.Add(this.windowSmartPartInfo);
      // 
      // smartPartInfo
      // 
      this.smartPartInfo.Description = "";
      this.smartPartInfo.Title = "";
      this.infoProvider.Items.Add(this.smartPartInfo);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoScroll = true;
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 5;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
      this.tableLayoutPanel1.Controls.Add(this.grpMultiInvoiceFaelligkeit, 3, 4);
      this.tableLayoutPanel1.Controls.Add(this.grpForderungsart, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.grpZahlungsbedingungen, 3, 0);
      this.tableLayoutPanel1.Controls.Add(this.grpRaffungGuthaben, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.grpZahlBedFaelligkeit, 3, 2);
      this.tableLayoutPanel1.Controls.Add(this.grpKontenNullsaldo, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.grpZahlBedGrossKlein, 3, 3);
      this.tableLayoutPanel1.Controls.Add(this.grpKleindifferenzen, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.grpRaffungKriterien, 1, 3);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 6;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(688, 377);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // grpMultiInvoiceFaelligkeit
      // 
      this.grpMultiInvoiceFaelligkeit.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpMultiInvoiceFaelligkeit.AutoSize = true;
      this.grpMultiInvoiceFaelligkeit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.grpMultiInvoiceFaelligkeit.Controls.Add(this.cboMultiInvoiceFaelligkeit);
      this.grpMultiInvoiceFaelligkeit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpMultiInvoiceFaelligkeit.Location = new System.Drawing.Point(334, 321);
      this.grpMultiInvoiceFaelligkeit.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpMultiInvoiceFaelligkeit.Name = "grpMultiInvoiceFaelligkeit";
      this.grpMultiInvoiceFaelligkeit.Size = new System.Drawing.Size(335, 46);
      this.grpMultiInvoiceFaelligkeit.TabIndex = 8;
      this.grpMultiInvoiceFaelligkeit.Text = "Ausgleich von Rechnungen mit mehreren Fälligkeiten_";
      // 
      // cboMultiInvoiceFaelligkeit
      // 
      this.cboMultiInvoiceFaelligkeit.AutoSetCaption = false;
      this.cboMultiInvoiceFaelligkeit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.cboMultiInvoiceFaelligkeit.CaptionWidth = 85;
      this.cboMultiInvoiceFaelligkeit.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
      this.cboMultiInvoiceFaelligkeit.Location = new System.Drawing.Point(0, 23);
      this.cboMultiInvoiceFaelligkeit.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.cboMultiInvoiceFaelligkeit.Name = "cboMultiInvoiceFaelligkeit";
      this.cboMultiInvoiceFaelligkeit.NullConversion = Torderel.Framework.Windows.Controls.NullConversionType.Blank;
      this.cboMultiInvoiceFaelligkeit.Size = new System.Drawing.Size(329, 23);
      this.cboMultiInvoiceFaelligkeit.TabIndex = 16;
      this.cboMultiInvoiceFaelligkeit.SelectedValueChanged += new System.EventHandler(this.OnFaelligkeitChanged);
      // 
      // grpForderungsart
      // 
      this.grpForderungsart.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpForderungsart.AutoSize = true;
      this.grpForderungsart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.grpForderungsart.Controls.Add(this.chkUseForderungsarten);
      this.grpForderungsart.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpForderungsart.Location = new System.Drawing.Point(10, 321);
      this.grpForderungsart.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.grpForderungsart.Name = "grpForderungsart";
      this.grpForderungsart.Size = new System.Drawing.Size(314, 46);
      this.grpForderungsart.TabIndex = 7;
      this.grpForderungsart.Text = "Forderungsarten_";
      // 
      // chkUseForderungsarten
      // 
      this.chkUseForderungsarten.AutoSize = true;
      this.chkUseForderungsarten.Location = new System.Drawing.Point(0, 29);
      this.chkUseForderungsarten.Margin = new System.Windows.Forms.Padding(0, 18, 0, 0);
      this.chkUseForderungsarten.Name = "chkUseForderungsarten";
      this.chkUseForderungsarten.Size = new System.Drawing.Size(144, 17);
      this.chkUseForderungsarten.TabIndex = 8;
      this.chkUseForderungsarten.Text = "Forderungsarten nutzen_";
      this.chkUseForderungsarten.UseVisualStyleBackColor = true;
      // 
      // OposPageAllgemein
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "OposPageAllgemein";
      this.Size = new System.Drawing.Size(688, 377);
      this.ParentChanged += new System.EventHandler(this.OnParentChanged);
      this.grpKleindifferenzen.ResumeLayout(false);
      this.grpKleindifferenzen.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      this.grpKontenNullsaldo.ResumeLayout(false);
      this.grpKontenNullsaldo.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.grpRaffungKriterien.ResumeLayout(false);
      this.grpRaffungKriterien.PerformLayout();
      this.tableLayoutPanel7.ResumeLayout(false);
      this.tableLayoutPanel7.PerformLayout();
      this.grpRaffungGuthaben.ResumeLayout(false);
      this.grpRaffungGuthaben.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      this.grpZahlungsbedingungen.ResumeLayout(false);
      this.grpZahlungsbedingungen.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.grpZahlBedFaelligkeit.ResumeLayout(false);
      this.grpZahlBedFaelligkeit.PerformLayout();
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.grpZahlBedGrossKlein.ResumeLayout(false);
      this.grpZahlBedGrossKlein.PerformLayout();
      this.tableLayoutPanel8.ResumeLayout(false);
      this.tableLayoutPanel8.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.grpMultiInvoiceFaelligkeit.ResumeLayout(false);
      this.grpForderungsart.ResumeLayout(false);
      this.grpForderungsart.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
