// Stand-in for the framework grid's PerformAutoSizeType.

namespace Torderel.Framework.Windows.Controls
{
    public enum PerformAutoSizeType
    {
        None,
        ColumnLabelAndValues,
        AllRows,
        VisibleRows
    }
}
