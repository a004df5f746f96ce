// Stand-in for the framework grid's cell Alignment.

namespace Torderel.Framework.Windows.Controls
{
    public enum Alignment
    {
        Default,
        Left,
        Center,
        Right
    }
}
