/*
 * Names of the built-in data providers, as the metadata's DataProvider attributes give them.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public static class BmDataProviderNames
    {
        public const string Database = "Database";
        public const string CsvStream = "CsvStream";
        public const string CsvStreamOnlyData = "CsvStreamOnlyData";
        public const string CsvStreamRz = "CsvStreamRz";
        public const string BuiltInBusinessData = "BuiltInBusinessData";
        public const string BuiltInPlugin = "BuiltInPlugin";
    }
}
