// Stand-in for the AnlagConnect engine's AnlUebernahmeFremd interface (takeover of third-party asset data).
namespace Torderel.Interop.AnlagConnect
{
    public interface AnlUebernahmeFremd
    {
        bool ShowDialog();
    }
}
