/*
 * Says how the content of a control is selected when it gets focus: all of it, or none with the
 * caret at the start or at the end.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Auswahl-modus für das setzen des Focus auf den Inhalt eines controles
    /// </summary>
    public enum ContentSelectionMode
    {
        /// <summary>
        /// None is 0 and therefore the default, so a field that was never set asks for no selection
        /// handling at all.
        /// </summary>
        None,
        /// <summary>
        /// der gesamt Inhalt wird dabei selektiert
        /// </summary>
        Select,
        /// <summary>
        /// de-selektiert das gesamte Control auf Position 1
        /// </summary>
        DeselectPos1,
        /// <summary>
        /// deselektiert das gesamte Control auf ganz rechts
        /// </summary>
        DeselectEnd
    }
}
