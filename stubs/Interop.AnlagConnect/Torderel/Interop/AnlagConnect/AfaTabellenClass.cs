// Stand-in for the AnlagConnect engine's coclass AfaTabellenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class AfaTabellenClass
    {
        public bool AlleEinspielen() { return true; }
        public bool AlleLoeschen() { return true; }
        public bool AusgewaehlteEinspielen() { return true; }
        public bool AusgewaehlteLoeschen(int p0) { return true; }
    }
}
