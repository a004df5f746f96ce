// Stand-in for Torderel.Irw.BusinessComponents.Common.SortOrder (a product component outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.BusinessComponents.Common
{
    public enum SortOrder
    {
        Ascending, Descending, ASC = Ascending, DESC = Descending
    }
}
