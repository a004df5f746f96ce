// Stands in for a filter context of the product (IFilterContext, outside the repository): a named filter over a data object.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class FilterContext : IFilterContext
    {
        public string Name { get; set; }
        public object DataObject { get; set; }
        public bool Temporary { get; set; }
    }
}
