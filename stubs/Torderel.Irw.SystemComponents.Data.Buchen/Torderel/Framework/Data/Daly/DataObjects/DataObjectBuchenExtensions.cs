// Stands in for the init bracket of the framework's data objects (ISupportInitialize-like BeginInit/EndInit)
// that the Buchen/Fibu parts put around filling an object; the stand-in data objects need no bracket.
namespace Torderel.Framework.Data.Daly.DataObjects
{
    public static class DataObjectBuchenExtensions
    {
        public static void BeginInit(this DataObject dataObject)
        {
        }

        public static void EndInit(this DataObject dataObject)
        {
        }
    }
}
