// Stand-in for the AnlagConnect engine's coclass KontenvorbelegungClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class KontenvorbelegungClass
    {
        public short AvailableBereich { get; set; }
        public short Bereich { get; set; }
        public string ItemsComboAfaArt { get; set; }
    }
}
