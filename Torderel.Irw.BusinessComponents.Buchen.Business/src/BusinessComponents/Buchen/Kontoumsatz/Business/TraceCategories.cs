/*
 * Supplies this namespace's name as the default category for trace output.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Business
{
    internal class TraceCategories
    {
        #region Variables

        public static string Default = typeof(TraceCategories).Namespace;
        #endregion
    }

}
