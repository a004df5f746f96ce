// Stand-in for Torderel.Irw.SystemComponents.Data.MetaData.Interface.IFieldData (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public interface IFieldData
    {
        dynamic Ascending { get; set; }
        dynamic DefaultValue { get; set; }
        dynamic FieldLength { get; set; }
        dynamic IsKeyField { get; set; }
        dynamic IsNullable { get; set; }
        dynamic Name { get; set; }
        /// <summary>The data object property of the field (Sdd).</summary>
        string PropertyName { get; set; }
        dynamic NumericScale { get; set; }
        dynamic SQLDbType { get; set; }
        dynamic SystemType { get; set; }
        dynamic Type { get; set; }
    }
}
