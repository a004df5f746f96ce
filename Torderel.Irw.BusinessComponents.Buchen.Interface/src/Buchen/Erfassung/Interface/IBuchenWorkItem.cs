/*
 * Read-only view of a booking work item: its setup, its main smart part, its booking-line work
 * item, and whether it was started in batch entry or single-receipt entry.
 */
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// IsStapelErfassen here and the one on IBuchenPropertiesWorkItem are separate getters, and
    /// nothing in these interfaces ties their values together.
    /// </summary>
    public interface IBuchenWorkItem
    {
        /// <summary>
        /// Zugriff auf das setup des BuchenErfassungsWorkitem
        /// </summary>
        IBuchenErfassungWorkItemSetup BuchenErfassungWorkItemSetup { get; }
        
        /// <summary>
        /// das BuchenView
        /// </summary>
        ISmartPart BuchenView { get; }

        /// <summary>
        /// Buchungszeile
        /// </summary>
        IFibuBuchungszeileWorkItem FibuBuchungszeile { get; }

        /// <summary>
        /// Gibt an, ob es der Buchenworkitem in der stapelerfassung oder in der belegerfassung gestartet wurde.
        /// </summary>
        bool IsStapelErfassen { get; }
  }
}
