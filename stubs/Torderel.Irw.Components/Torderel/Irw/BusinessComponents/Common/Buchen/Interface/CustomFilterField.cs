// Stands in for a filter field of the product's filter contexts (ICustomFilterField, outside the repository): a field
// (property) of a data-object type, in the filter context it was made for.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class CustomFilterField : ICustomFilterField
    {
        public object FilterContext { get; set; }
        public string TypeName { get; set; }
        public string FieldName { get; set; }
    }
}
