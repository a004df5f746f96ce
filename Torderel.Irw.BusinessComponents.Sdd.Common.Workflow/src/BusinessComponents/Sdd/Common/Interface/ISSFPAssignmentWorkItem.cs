/*
 * The work item that assigns an SSFP to the client's sections active at the fiscal-year end
 * (SSFPAsignmentWorkItem), started with the SSFP to assign.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>
    /// Assigns an SSFP to chosen sections.
    /// </summary>
    public interface ISSFPAssignmentWorkItem
    {
        string NewSSFP { get; set; }

        void Run(string ssfp);
    }
}
