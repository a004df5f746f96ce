/*
 * Supplies the default trace category for this namespace: the namespace's name as one static
 * string.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Business
{
    /// <summary>
    /// Trace categories which are used in the Buchen.Soforterfassung.Business
    /// </summary>
    internal class TraceCategories
    {
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
