// Stand-in for the AnlagConnect engine's coclass AnsparabschreibungenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class AnsparabschreibungenClass
    {
        public short Bereich { get; set; }
        public void DoModal() { }
    }
}
