// Stand-in for the framework grid's DefaultSettingsLoadingOption (which stored grid settings load).

namespace Torderel.Framework.Windows.Controls
{
    public enum DefaultSettingsLoadingOption
    {
        None,
        Settings
    }
}
