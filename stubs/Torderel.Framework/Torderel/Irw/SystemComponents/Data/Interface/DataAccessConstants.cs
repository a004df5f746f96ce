// Stand-in for Torderel.Irw.SystemComponents.Data.Interface.DataAccessConstants (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public class DataAccessConstants
    {
        /// <summary>The DelVersion of a current row (2147483647).</summary>
        public static readonly dynamic MaxDelVersionValue = int.MaxValue;

        /// <summary>Whether the field is kept by the data access itself (versions, transaction), not by the user (Sdd).</summary>
        public static bool IsTechnicalDatabaseField(string propertyName)
        {
            return propertyName == "InsVersion" || propertyName == "DelVersion" || propertyName == "TransactionNumber";
        }
    }
}
