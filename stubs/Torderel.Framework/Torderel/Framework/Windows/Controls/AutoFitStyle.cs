// Stand-in for the framework grid's AutoFitStyle (how columns fit the grid's width).

namespace Torderel.Framework.Windows.Controls
{
    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns
    }
}
