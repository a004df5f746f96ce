// Stand-in for the result of the SDD client's browser (Torderel.Sdd.UI.ClientInterfaces, outside the repository).
namespace Torderel.Sdd.UI.ClientInterfaces
{
    public enum BrowsingInfoResult
    {
        Cancel,
        OK
    }
}
