/*
 * The root of the presentation keys of the Sdd views: every caption, title and image key in the
 * *PresentationConstants classes is PresentationNamespace followed by its own name.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Root of the Sdd presentation keys.
    /// </summary>
    public static class PresentationConstants
    {
        /// <summary>
        /// The prefix of every presentation key of this component, ending with a dot.
        /// </summary>
        public const string PresentationNamespace = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.";
    }
}
