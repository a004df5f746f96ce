/*
 * Shows the company's areas in a grid inside a modal fixed dialog and hands its buttons to the
 * action framework, which runs the edit, create, rename, delete, settings and close actions. After
 * injection, InitializePresentations loads button texts, column captions and the window title from
 * resource data; OnLoad then binds the controller's BereicheView and styles the grid. Whenever the
 * controller reports a changed Bereiche list, the grid is rebound and styled again, because it
 * rebuilds all columns on a new data source. Selection changes write the picked row back to the
 * controller and refresh every action's status.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
  using Torderel.Framework;
  using Torderel.Framework.ActionModel;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.ObjectBuilder;
  using System;
  using Torderel.Framework.PresentationModel.SmartParts;
  using Torderel.Framework.Windows.Forms;
  using Torderel.Framework.Windows.Controls;
  using System.ComponentModel;
  using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
  using Torderel.Framework.PresentationModel;
  using System.Windows.Forms;

  /// <summary>
  /// Diese View zeigt Bereich der IRW-Anmeldegesellschaft in einer editierbaren Liste mit Zusatzinformationen an.
  /// </summary>
  [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereicheVerwaltenSmartPart")]
  [ActionContext("WorkItem")]
  public partial class BereicheVerwaltenView : BereichViewBase, ISmartPartInfoProvider
  {
    /// <summary>
    /// Holds the translated column headers, read once at injection and applied again each time the
    /// grid rebuilds its columns.
    /// </summary>
    private struct ColumnCaptions
    {
      public string RechnungslegungszweckDisplayText;
      public string Bezeichnung;
      public string VorhandeneWj;
      public string BereichsID;
    }
    private ColumnCaptions columnCaptions;
    private BereicheVerwaltenController controller;

    /// <summary>
    /// Ctor
    /// </summary>
    public BereicheVerwaltenView()
    {
      Tracer.Information(TraceCategories.Default, "BereicheVerwaltenView: ctor");
      this.InitializeComponent();
    }

    /// <summary>
    /// Initialisiert die Texte der Oberfläche.
    /// </summary>
    [InjectionMethod]
    public void InitializePresentations()
    {

      // Each text is looked up by key in the same resource data set, replacing the design-time
      // captions that end in an underscore.
      this.btnBereichAendern.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichAendern", "Irw.ApplicationComponents.Sdd.ResourceData");
      this.btnBereichAnlegen.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichAnlegen", "Irw.ApplicationComponents.Sdd.ResourceData");
      this.btnBereichLoeschen.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichLoeschen", "Irw.ApplicationComponents.Sdd.ResourceData");
      this.btnBezeichnungAendern.Text = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionBereichBezeichnungAendern", "Irw.ApplicationComponents.Sdd.ResourceData");
      this.btnEinstellungen.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionEinstellungen", "Irw.ApplicationComponents.Sdd.ResourceData");
      this.btnClose.Text = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionClose", "Irw.ApplicationComponents.Sdd.ResourceData");

      // Captions are cached rather than applied directly, because the grid rebuilds its columns on
      // every new data source and ArrangeGridAppearance must set them again each time.
      this.columnCaptions = new ColumnCaptions()
      {
        Bezeichnung = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionBezeichnung", "Irw.ApplicationComponents.Sdd.ResourceData"),
        RechnungslegungszweckDisplayText = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionRechnungslegungszweck", "Irw.ApplicationComponents.Sdd.ResourceData"),
        VorhandeneWj = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionVorhandeneWj", "Irw.ApplicationComponents.Sdd.ResourceData"),
        BereichsID = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.ColumnCaptionBereichID", "Irw.ApplicationComponents.Sdd.ResourceData")
      };

      string title = this.GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.TitleBereicheVerwalten", "Irw.ApplicationComponents.Sdd.ResourceData");

      // The title goes to every info item the provider holds, which includes the window info that
      // makes this view a modal fixed dialog.
      foreach (ISmartPartInfo smartPartInfo in this.infoProvider.Items)
      {
        smartPartInfo.Title = title;
      }
    }

    /// <summary>
    /// Controller
    /// </summary>
    [CreateNew]
    public BereicheVerwaltenController Controller
    {
      get
      {
        return this.controller;
      }
      set
      {
        // The base class gets the same instance, and the view listens for PropertyChanged so a
        // replaced Bereiche list reaches the grid; Dispose removes this handler again.
        this.controller = value;
        base.Controller = value;
        this.controller.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnControllerPropertyChanged);
      }
    }

    /// <summary>
    /// <see cref="Button"/>, die dem Schließen des Formulars zugeordnet ist.
    /// </summary>
    [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichVerwaltenCloseDialog", "Click",
                  Executable = "Enabled", Visible = "Visible")]
    public object CloseButton
    {
      get
      {
        return this.btnClose;
      }
    }

    /// <summary>
    /// <see cref="Button"/>, die den Ändern-Dialog startet.
    /// </summary>
    [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendern", "Click",
                  Executable = "Enabled", Visible = "Visible")]
    public object ButtonBereichAendern
    {
      get
      {
        return this.btnBereichAendern;
      }
    }

    /// <summary>
    /// <see cref="Button"/>, die den Anlegen-Dialog startet.
    /// </summary>
    [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegen", "Click",
                  Executable = "Enabled", Visible = "Visible")]
    public object ButtonBereichAnlegen
    {
      get
      {
        return this.btnBereichAnlegen;
      }
    }

    /// <summary>
    /// Like the other button properties, this hands the action framework the control whose Click
    /// runs the named action; the action's status drives the control's Enabled and Visible
    /// properties and is refreshed on each QueryStatus call.
    /// </summary>
    [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichBezeichnungAendern", "Click",
              Executable = "Enabled", Visible = "Visible")]
    public object ButtonBereichBezeichnungAendern
    {
      get
      {
        return btnBezeichnungAendern;
      }
    }

    /// <summary>
    /// <see cref="Button"/>, die den Löschen-Dialog startet.
    /// </summary>
    [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschen", "Click",
                  Executable = "Enabled", Visible = "Visible")]
    public object ButtonBereichLoeschen
    {
      get
      {
        return this.btnBereichLoeschen;
      }
    }

    /// <summary>
    /// <see cref="Button"/>, die die Einstellungen für Bereiche öffnet.
    /// </summary>
    [ActionSource("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichEinstellungen", "Click",
                  Executable = "Enabled", Visible = "Visible")]
    public object ButtonEinstellungen
    {
      get
      {
        return this.btnEinstellungen;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // The handler is removed before the controller is disposed, so no event reaches a view being
      // torn down; the reference is then cleared.
      if (disposing && !this.IsDisposed && this.controller != null)
      {
        this.controller.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.OnControllerPropertyChanged);
        this.controller.Dispose();
        this.controller = null;
      }

      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void ArrangeGridAppearance()
    {
      // Only band 0 is styled; columns with keys not listed keep their default caption and
      // alignment.
      foreach (GridColumn gridColumn in this.bereichGrid.GetColumns(0))
      {
        switch (gridColumn.Key)
        {
          case "RechnungslegungszweckDisplayText":
            gridColumn.Caption = this.columnCaptions.RechnungslegungszweckDisplayText;
            gridColumn.DataAlignment = Alignment.Left;
            break;
          case "Bezeichnung":
            gridColumn.Caption = this.columnCaptions.Bezeichnung;
            gridColumn.DataAlignment = Alignment.Left;
            break;
          case "VorhandeneWj":
            gridColumn.Caption = this.columnCaptions.VorhandeneWj;
            gridColumn.DataAlignment = Alignment.Right;
            break;
          // This column holds the wrapped area object that controllers read from the selected row;
          // it is hidden from the user.
          case "Bereich":
            gridColumn.Visible = false;
            break;
          case "BereichsID":
            // Moved to display position 0 so the ID is the first column shown, whatever order the
            // columns were generated in.
            gridColumn.DisplayIndex = 0;
            gridColumn.Caption = this.columnCaptions.BereichsID;
            gridColumn.DataAlignment = Alignment.Left;
            break;
        }
        // Every column, hidden ones included, is sized to fit both its header and its values.
        gridColumn.PerformAutoSizeType = PerformAutoSizeType.ColumnLabelAndValues;
        gridColumn.PerformAutoSize();
      }

      // Two sort keys are added in this order, VorhandeneWj then RechnungslegungszweckDisplayText;
      // their boolean flags differ.
      this.bereichGrid.SortedColumns(0).Add(new ColumnSort("VorhandeneWj", false));
      this.bereichGrid.SortedColumns(0).Add(new ColumnSort("RechnungslegungszweckDisplayText", true));      
    }


    #region ISmartPartInfoProvider
    public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
    {
      // Delegates to the designer-built provider, which holds the window info configured there.
      return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
    }
    #endregion ISmartPartInfoProvider

    #region ISmartPartInfoProvider.RefreshSmartPartInfo
    public event EventHandler RefreshSmartPartInfo;
    private void FireRefreshSmartPartInfo()
    {
      // avoid race conditions by storing the event in a local variable before performing the null check
      EventHandler handler = this.RefreshSmartPartInfo;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }
    #endregion ISmartPartInfoProvider.RefreshSmartPartInfo

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Needs the injected controller to be present before loading. The grid is bound to the
      // binding source only here; later list changes just replace the binding source's data.
      this.bereichBindingSource.DataSource = this.Controller.BereicheView;
      this.bereichGrid.DataSource = this.bereichBindingSource;
      this.ArrangeGridAppearance();

      // Evaluates every action's status once so the buttons start with the right Enabled and
      // Visible state before any row is picked.
      this.ActionManager.QueryStatus(this);
    }

    private void OnControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        // Other property names are ignored; only a new area list triggers a rebind, after which
        // the rebuilt columns are styled anew.
        case "Bereiche":
          this.bereichBindingSource.DataSource = this.Controller.BereicheView;
          this.ArrangeGridAppearance();
          break;
      }
    }

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // An empty selection leaves the previously stored area in place; with several rows only the
      // first one is taken.
      if (e.Selection.Rows.Count > 0)
      {
        this.Controller.SelectedBereich = e.Selection.Rows[0].BindedObject as BereichToGridViewAdapter;
      }

      // Status is refreshed in either case so the actions can react to the new selection.
      this.ActionManager.QueryStatus(this);
    }

    private void OnDoubleClickSelectedRow(object sender, DoubleClickEventArgs e)
    {
      // Double-clicking a row behaves like the BereichAendern button, but runs only when that
      // action exists, has a status and is executable.
      var action = this.ActionManager.GetAction("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendern");
      if (action != null)
      {
        if (action.Status != null)
        {
          if (action.Status.Executable)
          {
            action.Execute();
          }
        }
      }
    }
  }
}
