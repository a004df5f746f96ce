/*
 * Works out which report view a master-data quick correction was started from. The sender must be
 * a work item; the ActionKey of its top-level work item chooses the view. For the booking-overview
 * key, the sender's own mode decides between the account view and the journal view. Anything that
 * does not match gives Unknown.
 */
using Torderel.Framework.WorkItemModel;

using Torderel.Irw.Kernel;


using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares
{
    /// <summary>
    /// Helper Klasse für Schnellkorrektur
    /// </summary>
    /// <remarks>
    /// Unterstützende Funktionen für die Schnellkorrektur von Stammdatenfeldern in den Fibu-
    /// Auswertungsansichten.
    /// </remarks>
    internal static class SchnellkorrekturHelper
    {
        #region interne Memberfunktionen

        /// <summary>
        /// Permanentansicht aus dem WorkItem des Parent ermitteln
        /// </summary>
        /// <param name="sender">Aufrufendes Objekt (bevorzugt ein Control)</param>
        /// <returns>Permanentansicht</returns>
        internal static Ansicht GetAnsichtFromSender(object sender)
        {
            // Unknown remains the result on every path that sets no view: a sender that is not a
            // WorkItemBase, an action key with no case (a null key included), or a booking
            // overview in a mode other than Edit or Select.
            Ansicht eRetAnsicht = Ansicht.Unknown;

            // Only work items are evaluated here. A control, any other object or null fails the
            // cast, and the method returns Unknown.
            WorkItemBase workItem = sender as WorkItemBase;
            if (workItem != null)
            {
                // The view depends on the outermost work item, so a work item nested inside a
                // report gets the view of that report.
                WorkItemBase topLvlWorkItem = WorkItemBase.GetTopLevelWorkItem(workItem) as WorkItemBase;
                switch (topLvlWorkItem.ActionKey)
                {
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.Primanota":
                        eRetAnsicht = Ansicht.Primanota;
                        break;
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.Kontoblatt":
                    case "Torderel.Irw.Bilanz.Auswertungen.AbschlKonto":
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.Arbeitskonto":
                    case "Torderel.Irw.Fibu.Auswertungen.Kunden.OPOSKonto":
                    case "Torderel.Irw.Fibu.Auswertungen.Lieferanten.OPOSKonto":
                    case "Torderel.Irw.Fibu.FiBu.Kunden.OffenePosten":
                    case "Torderel.Irw.Fibu.FiBu.Lieferanten.OffenePosten":
                    case "Torderel.Irw.Jahresabschluss.Umlaufvermoegen.OffenePostenKunden":
                    case "Torderel.Irw.Jahresabschluss.Fremdkapital.OffPosLieferanten":
                    case "Torderel.Irw.Fibu.Auswertungen.Kunden.OPOSListe":
                    case "Torderel.Irw.Fibu.Auswertungen.Lieferanten.OPOSListe":
                    case "Torderel.Irw.Fibu.FiBu.Kunden.OPOSListe":
                    case "Torderel.Irw.Fibu.FiBu.Lieferanten.OPOSListe":
                    case "Torderel.Irw.Jahresabschluss.Umlaufvermoegen.OPOSListeKunden":
                    case "Torderel.Irw.Jahresabschluss.Fremdkapital.OPOSListeLieferanten":
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.SuSa":
                    case "Torderel.Irw.Fibu.Auswertungen.Kunden.Kontenklaerung":
                        eRetAnsicht = Ansicht.Konto;
                        break;
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.Buchungsuebersicht":
                        // The mode is read from the sender itself, not from the top-level work
                        // item. Edit gives the account view, Select gives the journal view, and a
                        // sender that does not implement the interface leaves Unknown.
                        IBuchungsuebersichtWorkItem ueberWorkItem = sender as IBuchungsuebersichtWorkItem;
                        if (ueberWorkItem != null && ueberWorkItem.Mode == BuchungsuebersichtMode.Edit)
                        {
                            eRetAnsicht = Ansicht.Konto;
                        }
                        else if (ueberWorkItem != null && ueberWorkItem.Mode == BuchungsuebersichtMode.Select)
                        {
                            eRetAnsicht = Ansicht.Primanota;
                        }
                        break;
                    // The quantity evaluations get their own values, Iterative for the journal
                    // form and IterativeKonto for the account form, so callers can tell them apart
                    // from the money-based views.
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.NPrimaNota":
                        eRetAnsicht = Ansicht.Iterative;
                        break;
                    case "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.NKonto":
                        eRetAnsicht = Ansicht.IterativeKonto;
                        break;
                }
            }

            return eRetAnsicht;
        }

        #endregion
    }
}
