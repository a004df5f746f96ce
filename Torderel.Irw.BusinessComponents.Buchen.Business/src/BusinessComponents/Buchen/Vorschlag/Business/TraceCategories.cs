/*
 * Exposes one static string that trace calls can use as their category.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business
{
    internal class TraceCategories
    {
        /// <summary>
        /// Derived from the type rather than a literal, so it follows namespace renames.
        /// </summary>
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
