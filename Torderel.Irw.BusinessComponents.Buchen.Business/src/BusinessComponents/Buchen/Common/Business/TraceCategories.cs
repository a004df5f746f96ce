namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Trace-Kategorien der Komponente.
    /// </summary>
    internal class TraceCategories
    {
        /// <summary>
        /// Standard-Kategorie.
        /// </summary>
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
