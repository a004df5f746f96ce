// Stands in for the static class BuchungsPlugInLoader of the product outside the repository; only what the Buchen/Fibu parts use:
// loads the municipal add-on (its assembly TORDEREL.Kommunal beside the program) and hands out its booking service
// (IBuchungsService) from the work item's services; null when the add-on is not there.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BuchungsPlugInLoader
    {
        public static IBuchungsService LoadKommunalPlugIn(Torderel.Framework.WorkItemModel.WorkItem workItem, bool supportsUI, bool kommunal)
        {
            try
            {
                System.Reflection.Assembly.Load("TORDEREL.Kommunal");
            }
            catch (System.IO.IOException)
            {
                return null;
            }
            return workItem.Services.Get<IBuchungsService>();
        }
    }
}
