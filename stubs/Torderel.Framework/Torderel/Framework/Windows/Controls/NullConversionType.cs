// Stand-in for the framework controls' NullConversionType: how an empty entry is stored.

namespace Torderel.Framework.Windows.Controls
{
    public enum NullConversionType
    {
        Null,
        Blank
    }
}
