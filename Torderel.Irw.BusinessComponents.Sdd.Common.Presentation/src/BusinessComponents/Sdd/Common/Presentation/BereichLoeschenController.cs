/*
 * Holds the state of the delete dialog: the chosen area, the year from which it is deleted, and
 * the fiscal years offered. The chosen area arrives through the workflow state key the list
 * screen's controller writes, and each assignment resets the year to that area's start. The year
 * lives in the work item's state, where anything holding the work item sees it, while the fiscal
 * year list is replaced whenever a state change with its key reaches OnStateChanged.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
  using Torderel.Irw.BusinessComponents.Common.Common.Interface;
  using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
  using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
  using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
  using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
  using Torderel.Framework.ObjectBuilder;
  using System.Collections.Generic;
  using Torderel.Framework;
  using Torderel.Framework.PresentationModel;
  using Torderel.Framework.ServiceModel;
  using Torderel.Framework.WorkItemModel;
  using Torderel.Framework.StateModel;

  /// <summary>
  /// Controller für die View <see cref="BereichLoeschenView"/>
  /// </summary>
  public class BereichLoeschenController : BereicheControllerBase
  {
    /// <summary>
    /// Backing field for SelectedBereich; assigned only through the setter so the selected year is
    /// updated with it.
    /// </summary>
    private BereichToGridViewAdapter selectedBereich;    

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="workItem"></param>
    [InjectionConstructor]
    public BereichLoeschenController([ServiceDependency] UIWorkItem workItem)
    {
      // The injected UI work item becomes the base class's WorkItem, whose state holds the
      // selected year.
      this.WorkItem = workItem;      
    }

    [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")]
    public BereichToGridViewAdapter SelectedBereich
    {
      get
      {
        return this.selectedBereich;
      }
      set
      {
        this.selectedBereich = value;
        this.OnSelectedBereichChanged();
      }
    }

    /// <summary>
    /// Das gewählte Jahr, für welches der Bereich gelöscht wird
    /// </summary>
    public int BereichSelectedYear
    {
      // Returns -1 while the key holds no value; after an area is chosen it yields that area's
      // DatumVon until the year is set again.
      get { return (int)(WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichSelectedYear"] ?? -1); }
      set { WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichSelectedYear"] = value; }
    }

    /// <summary>
    /// Die Liste der verfügbaren WJ, mit der der Dialog initialisiert werden soll
    /// </summary>
    [State("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ")]
    public IList<WJDisplayItem> AvailableWJ { get; private set; }    

    /// <summary>
    /// Methode, um auf Änderungen im globalen „State“ zu reagieren.
    /// </summary>
    public void OnStateChanged(object source, StateChangedEventArgs e)
    {
      switch (e.Key)
      {
        case "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ":
          // A value of another type, or null, leaves AvailableWJ null because of the as cast;
          // other keys are ignored.
          this.AvailableWJ = e.NewValue as IList<WJDisplayItem>;
          break;
      }
    }

    private void OnSelectedBereichChanged()
    {
      // Every new selection overwrites any year chosen earlier with the area's DatumVon.
      this.BereichSelectedYear = this.SelectedBereich.Bereich.DatumVon;
    }
  }
}
