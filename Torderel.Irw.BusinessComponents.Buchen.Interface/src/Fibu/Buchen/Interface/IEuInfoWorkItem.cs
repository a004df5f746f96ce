/*
 * Offers RunEuInfo in two overloads over one IBelegsatz, the second adding an EuInfoRunModus.
 * EuInfoRunModus takes implicit values 0 to 3 in declaration order, so AllOpen is 0, and inserting
 * a member renumbers the later ones.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public enum EuInfoRunModus
    {
        AllOpen,
        EuLand,
        EuUstId,
        EuStSatz
    }

    public interface IEuInfoWorkItem
    {
        /// <summary>
        /// EU-Info Workitem bearbeiten.
        /// </summary>
        /// <param name="belegsatz">Buchung</param>
        /// <returns>Workitemresult. </returns>
        WorkItemResult RunEuInfo(IBelegsatz belegsatz);
        /// <summary>
        /// EU-Info Workitem bearbeiten.
        /// </summary>
        /// <param name="belegsatz">Buchung</param>
        /// <returns>Workitemresult. </returns>
        WorkItemResult RunEuInfo(IBelegsatz belegsatz, EuInfoRunModus euInfoModus);
    }
}
