/*
 * Holds the trace category, the namespace name, used when LerndateiService traces errors.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Business
{    
    internal class TraceCategories
    {
        public TraceCategories()
        {
        }
        
        public static string Default = typeof(TraceCategories).Namespace;
    }
}
