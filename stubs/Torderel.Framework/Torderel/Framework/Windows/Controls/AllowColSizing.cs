// Stand-in for the framework grid's AllowColSizing.

namespace Torderel.Framework.Windows.Controls
{
    public enum AllowColSizing
    {
        Default,
        None,
        Free
    }
}
