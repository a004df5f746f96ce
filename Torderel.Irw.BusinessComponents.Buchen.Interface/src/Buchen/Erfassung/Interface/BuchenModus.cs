/*
 * Names the modes that booking entry can be in: plain booking, quick correction and WKB entry.
 */
using System.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Gibt an in welchem Modus sich das Buchen befindet
    /// </summary>
    public enum BuchenModus
    {
        /// <summary>
        /// None has the implicit value 0, so an uninitialised BuchenModus field or
        /// default(BuchenModus) reports None and not Buchen.
        /// </summary>
        None,
        /// <summary>
        /// Buchungsmodus
        /// </summary>
        Buchen,
        /// <summary>
        /// Schnellkorrekturmodus
        /// </summary>
        Schnellkorrektur,
        /// <summary>
        /// WKB Erfassung
        /// </summary>
        WKBErfassen
    }

}
