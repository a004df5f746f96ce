// Stand-in for the framework grid's AlphaNumericComparisonMode.

namespace Torderel.Framework.Windows.Controls
{
    public enum AlphaNumericComparisonMode
    {
        Ordinal,
        Natural
    }
}
