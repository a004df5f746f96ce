// Stand-in for Torderel.Framework.Data.Daly.DataObjects.FieldTypes (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.Daly.DataObjects
{
    public static class FieldTypes
    {
        public static dynamic Number { get; set; } = "Number";
    }
}
