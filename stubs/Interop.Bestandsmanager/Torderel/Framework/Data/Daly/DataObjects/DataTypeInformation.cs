// Stand-in for Torderel.Framework.Data.Daly.DataObjects.DataTypeInformation (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.Daly.DataObjects
{
    public class DataTypeInformation
    {
        public dynamic DataBaseType { get; set; }
        public dynamic FrameworkType { get; set; }
        public dynamic IsNumeric { get; set; }
    }
}
