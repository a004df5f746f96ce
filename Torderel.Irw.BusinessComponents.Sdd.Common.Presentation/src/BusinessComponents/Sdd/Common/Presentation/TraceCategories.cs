namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Trace categories of the Sdd presentation.
    /// </summary>
    internal class TraceCategories
    {
        /// <summary>
        /// Default category.
        /// </summary>
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
