// Stand-in for the data of an industry solution (Branchenlösung).

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IBranchenloesungsDatenPC : IBranchenloesungsDaten
    {
        int BranchenLoesungsId { get; }

        string BLName { get; }
    }
}
