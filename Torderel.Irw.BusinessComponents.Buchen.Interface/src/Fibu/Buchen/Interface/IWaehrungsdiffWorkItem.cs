/*
 * RunWaehrungsdiff runs on a WaehrungsdiffParameter, while GetWaehrungsdiffBusas is a separate
 * call returning an IList of WaehrungsdiffData.
 */
using System.Collections.Generic;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Workitemcontrol
  /// </summary>
  public interface IWaehrungsdiffWorkItem
  {    
    WorkItemResult RunWaehrungsdiff(WaehrungsdiffParameter wdp);

    IList<WaehrungsdiffData> GetWaehrungsdiffBusas();

  }
}
