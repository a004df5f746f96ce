// Stand-in for Torderel.Framework.Data.Daly.DataObjects.DataTypeDictionary (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.Daly.DataObjects
{
    public static class DataTypeDictionary
    {
        public static dynamic Dictionary { get; set; }
    }
}
