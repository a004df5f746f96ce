// Stands in for BelegKategorieCollection.BuildCondition as the Buchen parts call it: one OR condition that
// holds when the category field equals any category of the collection.
namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public static class BelegKategorieCollectionBuchenExtensions
    {
        public static dynamic BuildCondition(this BelegKategorieCollection categories, dynamic statementService, dynamic field)
        {
            dynamic orCondition = statementService.CreateOrCondition();
            foreach (int category in categories)
            {
                orCondition.Add(field.Compare(category, Torderel.Framework.Data.StatementManager.CompareType.Equal));
            }
            return orCondition;
        }
    }
}
