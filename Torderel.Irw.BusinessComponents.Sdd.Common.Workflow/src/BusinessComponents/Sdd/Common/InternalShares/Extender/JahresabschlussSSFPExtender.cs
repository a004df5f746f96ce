/*
 * Extender of an area's year-end data (MdtDatenImBereich) for the SSFP assignment: the
 * JahresAbschlussStammdatenController attaches one to the area's data object and refreshes it
 * when the client's chart of accounts (Skr) changes. It keeps nothing between queries, so a
 * refresh has nothing to drop.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Extender
{
    /// <summary>
    /// The SSFP assignment extender of an area's year-end data.
    /// </summary>
    public class JahresabschlussSSFPExtender
    {
        /// <summary>
        /// Brings the extender up to date after the client data changed.
        /// </summary>
        public void Refresh()
        {
        }
    }
}
