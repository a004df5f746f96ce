using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Sucht nach dem nachsten unvollstaendigen Beleg im Primanota-Arbeitsobjekt
    /// </summary>
    public interface IBelegFinder
    {
        /// <summary>
        /// Ermittelt den nächsten unvollstaendigen Beleg in der gleichen Beleggruppe
        /// </summary>
        BelegKey NextIncompleteBeleg();

        /// <summary>
        /// Ermittelt den nachfolgenden Beleg, der noch nicht abgestimmt ist
        /// </summary>
        BelegKey LastBeleg();

	    /// <summary>
	    /// Ermittelt die letzte "aktive" BG des Stapels
  	    /// </summary>
	    /// <returns>Falls es keine gibt wird -1 retourniert</returns>
	    short LastBeleggruppe();
    }
}
