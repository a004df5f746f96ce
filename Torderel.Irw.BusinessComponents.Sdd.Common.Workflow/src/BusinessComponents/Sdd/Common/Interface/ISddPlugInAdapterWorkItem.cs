/*
 * The modal host of an Sdd editor work item (SddPlugInAdapterWorkItem and the Irw… work items built
 * on it): started with the client year and the host's custom parameters, it runs the work item
 * named by WorkItemKey inside its dialog and saves on OK.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using System.Collections.Generic;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Hosts an Sdd editor work item in a dialog.
    /// </summary>
    public interface ISddPlugInAdapterWorkItem
    {
        string WorkItemKey { get; set; }

        bool ShowUnavailableZOTVersions { get; set; }

        void Run(IContext context, IDictionary<string, object> customParameters);
    }
}
