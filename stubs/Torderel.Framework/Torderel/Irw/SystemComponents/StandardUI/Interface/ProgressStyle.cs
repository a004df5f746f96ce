// Stand-in for the frame's progress styles of the wait dialog (Torderel.Irw.SystemComponents.StandardUI.Interface,
// outside the repository): only what the Sdd listener uses.
namespace Torderel.Irw.SystemComponents.StandardUI.Interface
{
    public enum ProgressStyle
    {
        MarqueeInfinite
    }
}
