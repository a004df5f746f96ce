// Stands in for the framework's SortKeys: what the values of an enumeration data element are sorted by.
namespace Torderel.Framework.Dataelements
{
    public enum SortKeys
    {
        InternalValue,
        Description
    }
}
