// Stand-in for the AnlagConnect engine's coclass AhkAbzuegeClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class AhkAbzuegeClass
    {
        public void AhkAbzugLoeschen() { }
        public string Beschriftung { get; set; }
        public void DoModalAendern() { }
        public void DoModalNeu6b() { }
        public void DoModalNeu7a() { }
        public void DoModalNeu7g() { }
        public void DoModalNeuIndiv() { }
        public void DoModalNeuZuschuss() { }
        public short ErrorCode { get; set; }
        public int WgId { get; set; }
    }
}
