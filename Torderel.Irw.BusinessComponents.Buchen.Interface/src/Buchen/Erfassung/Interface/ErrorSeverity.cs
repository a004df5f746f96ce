/*
 * Orders error severity from None (0) through Uncritical and Critical to Extreme (3). The implicit
 * values rise with severity, so numeric comparisons rank errors correctly.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Fehler-Schwere
    /// </summary>
    public enum ErrorSeverity
    {
        /// <summary>
        /// None is 0, the default, which means no error was classified.
        /// </summary>
        None,
        /// <summary>
        /// gering
        /// </summary>
        Uncritical,
        /// <summary>
        /// kritisch (kann gespeichert werden)
        /// </summary>
        Critical,
        /// <summary>
        /// extreme (kann nicht gespeichert werden)
        /// </summary>
        Extreme
    }
}
