// Stand-in for the framework controls' CaptionAlignment: where a control's caption stands.

namespace Torderel.Framework.Windows.Controls
{
    public enum CaptionAlignment
    {
        Left,
        Right,
        Center,
        Top
    }
}
