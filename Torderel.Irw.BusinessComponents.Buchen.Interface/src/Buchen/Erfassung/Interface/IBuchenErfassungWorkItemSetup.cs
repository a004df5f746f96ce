/*
 * Read-only defaults that the booking-entry work item asks for: whether the last F3 choice for
 * batch entry is reused after a restart, and whether PaintOnClose applies when closing.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IBuchenErfassungWorkItemSetup
    {
        /// <summary>
        /// Liefert für den einsatz die Standardeinstellung ob der letztefür die Stapelerfassung
        /// gewählte Auswertungsname bzw Formular bei einem Neustart der Anwendung verwendet werden soll.
        /// </summary>
        bool UsePreviousF3Auswahl { get; }

        /// <summary>
        /// bestimmt, ob Formular-Einsatz beim Schießen der Bilanz überschrieben wird.
        /// </summary>
        bool PaintOnClose { get; }
    }
}
