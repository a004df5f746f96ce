// Stand-in for Torderel.Irw.SystemComponents.Data.MetaData.Interface.ITableData (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public interface ITableData
    {
        dynamic AliasName { get; set; }
        System.Collections.Generic.IList<IFieldData> Fields { get; set; }
        dynamic FileId { get; set; }
        dynamic FullTableName { get; set; }
        dynamic PrimaryKeyFields { get; set; }
        dynamic TableName { get; set; }
    }
}
