/*
 * Category of a selection list in the data-stock metadata ("Category" attribute): how its rows are
 * saved and compared. Like the enums in Definition.i.cs it starts with None.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    public enum DataCategory
    {
        None,
        SaveData,
        SaveWithChkSNr,
        SaveWithChkDFld,
        ChkDate,
        Replace,
        AddFibuN,
    }
}
