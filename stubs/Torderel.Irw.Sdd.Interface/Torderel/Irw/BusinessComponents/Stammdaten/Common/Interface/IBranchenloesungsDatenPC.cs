// Stand-in for the data of an industry solution (Branchenlösung).

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBranchenloesungsDatenPC
    {
        int BranchenLoesungsId { get; }

        string BLName { get; }
    }
}
