/*
 * The dialog view of SddPlugInAdapterWorkItem: it holds the workspace, under WorkspaceKey, in which
 * the hosted editor work item shows its part.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    /// <summary>
    /// The view that hosts an Sdd editor work item.
    /// </summary>
    public interface ISddPlugInAdapterView
    {
        /// <summary>The key of the workspace the hosted work item shows its part in.</summary>
        string WorkspaceKey { get; }
    }
}
