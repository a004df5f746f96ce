// Stand-in for Torderel.Irw.SystemComponents.Data.Interface.DataAccessConstants (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public class DataAccessConstants
    {
        public static dynamic MaxDelVersionValue { get; set; }

        /// <summary>Whether the field is kept by the data access itself (versions, transaction), not by the user (Sdd).</summary>
        public static bool IsTechnicalDatabaseField(string propertyName)
        {
            return propertyName == "InsVersion" || propertyName == "DelVersion" || propertyName == "TransactionNumber";
        }
    }
}
