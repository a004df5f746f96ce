/*
 * BmDataProviderNames of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public static class BmDataProviderNames
    {
        public static dynamic BuiltInBusinessData { get; set; }
        public static dynamic BuiltInPlugin { get; set; }
        public static dynamic CsvStream { get; set; }
        public static dynamic CsvStreamOnlyData { get; set; }
        public static dynamic CsvStreamRz { get; set; }
        public static dynamic Database { get; set; }
    }
}
