namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    /// <summary>
    /// Trace categories of the Sdd workflow.
    /// </summary>
    internal class TraceCategories
    {
        /// <summary>
        /// Default category.
        /// </summary>
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
