namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// trace-kategorien
    /// </summary>
    internal class TraceCategories
    {
        /// <summary>
        /// standardkategorie
        /// </summary>
        public static string Default = typeof(TraceCategories).Namespace;

        /// <summary>
        /// performance-kategorie
        /// </summary>
        public static string Performance = Default + ".Performance";
    }
}
