// Stand-in for the AnlagConnect engine's coclass InvestAbzuegeClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class InvestAbzuegeClass
    {
        public short Bereich { get; set; }
        public void DoModal() { }
        public short MsgHandSteu { get; set; }
    }
}
