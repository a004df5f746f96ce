// Stand-in for the framework grid's DataSourceChangedOptions.

namespace Torderel.Framework.Windows.Controls
{
    public enum DataSourceChangedOptions
    {
        Rebuild_All_Columns,
        Keep_Columns,
        Header
    }
}
