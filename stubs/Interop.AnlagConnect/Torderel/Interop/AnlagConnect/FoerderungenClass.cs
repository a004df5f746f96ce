// Stand-in for the AnlagConnect engine's coclass FoerderungenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class FoerderungenClass
    {
        public string Beschriftung { get; set; }
        public void DoModalAendern() { }
        public void DoModalNeu() { }
        public short ErrorCode { get; set; }
        public void FoerderungLoeschen() { }
        public int WgId { get; set; }
    }
}
