// Stand-in for the AnlagConnect engine's coclass PauschaleAfAVertClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class PauschaleAfAVertClass
    {
        public short ErrorCode { get; set; }
        public void ShowDialog(short p0, short p1, bool p2) { }
    }
}
