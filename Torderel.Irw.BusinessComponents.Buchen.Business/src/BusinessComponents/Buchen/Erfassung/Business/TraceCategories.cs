/*
 * Holds this namespace's default trace category, set when the class loads to the namespace's own
 * name.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    /// <summary>
    /// Trace categories which are used in the TORDEREL Buchen.Erfassung.Business
    /// </summary>
    internal class TraceCategories
    {
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
