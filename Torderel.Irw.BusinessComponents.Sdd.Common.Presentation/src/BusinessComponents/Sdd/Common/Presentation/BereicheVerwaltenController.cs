/*
 * Serves the area list screen: it keeps the row the user picked in the work item's shared state,
 * turns the base class's areas into grid rows, and asks the section manager whether the picked
 * area may be changed.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
  using Torderel.Irw.BusinessComponents.Common.Common.Interface;
  using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
  using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
  using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
  using Torderel.Framework.ObjectBuilder;
  using Torderel.Sdd.UI.PlugInInterfaces;
  using System.Collections.Generic;
  using System.Linq;


  /// <summary>
  /// Controller für die View <see cref="BereicheVerwaltenView"/>
  /// </summary>
  public class BereicheVerwaltenController : BereicheControllerBase
  {
    /// <summary>
    /// Stored in WorkItem.State rather than a field, under the same key the delete dialog's
    /// controller binds with its State attribute, so a row picked here becomes that dialog's area.
    /// </summary>
    public BereichToGridViewAdapter SelectedBereich
    {
      get
      {
        return WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] as BereichToGridViewAdapter;
      }
      set
      {
        WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] = value;
      }
    }

    public IEnumerable<BereichToGridViewAdapter> BereicheView
    {
      get
      {
        // Every read, such as each rebind by the view, builds new adapters from the current
        // Bereiche and HighestDate; they come as a list, because Mono's BindingSource resets the
        // enumerator it is given, which a lazy query does not support.
        return (from bereich in Bereiche.Cast<IBereich>() 
               select new BereichToGridViewAdapter(this.ResourceDataManager, this.DataelementManager, bereich, this.HighestDate)).ToList();
      }
    }

    public bool IsSectionChangeAllowed()
    {
      // With no row picked, null is passed on to the section manager.
      return this.SectionManager.IsSectionChangeAllowed(this.SelectedBereich == null ? null : this.SelectedBereich.Bereich);
    }
  }
}
