// Stand-in for the framework controls' RefreshModeConverterContextType.

namespace Torderel.Framework.Windows.Controls
{
    public enum RefreshModeConverterContextType
    {
        Never,
        Always
    }
}
