/*
 * The work item that assigns a ZOT (Zuordnungstabelle Jahresabschluss) to the client's sections
 * active at the fiscal-year end (ZotAssignmentWorkItem), started with the ZOT to assign.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>
    /// Assigns a ZOT to chosen sections.
    /// </summary>
    public interface IZotAssignmentWorkItem
    {
        string NewZOT { get; set; }

        void Run(string zot);
    }
}
