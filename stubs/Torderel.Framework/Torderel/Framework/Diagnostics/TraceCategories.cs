// Stand-in for the framework's Torderel.Framework.Diagnostics.TraceCategories: the general trace
// category.
namespace Torderel.Framework.Diagnostics
{
    public static class TraceCategories
    {
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
