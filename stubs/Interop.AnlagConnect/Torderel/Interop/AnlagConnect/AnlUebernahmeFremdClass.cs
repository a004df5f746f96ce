// Stand-in for the AnlagConnect engine's coclass AnlUebernahmeFremdClass (COM, not rebuilt): its dialog reports success.
namespace Torderel.Interop.AnlagConnect
{
    public class AnlUebernahmeFremdClass : AnlUebernahmeFremd
    {
        public bool ShowDialog() { return true; }
    }
}
