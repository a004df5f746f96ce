// Stand-in for the AnlagConnect engine's coclass UmsatzsteuerClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class UmsatzsteuerClass
    {
        public void DoModalAendern() { }
        public void DoModalNeu() { }
        public short ErrorCode { get; set; }
        public void RemoveAllUstIdsForKorrBs() { }
        public void UmsatzsteuerLoeschen() { }
        public int UstId { get; set; }
        public int WgId { get; set; }
        public void WriteKorrBs() { }
    }
}
