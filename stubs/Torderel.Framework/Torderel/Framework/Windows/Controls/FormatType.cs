// Stand-in for the framework's input format kinds of its text boxes.
namespace Torderel.Framework.Windows.Controls
{
    public enum FormatType
    {
        Standard,
        Integer,
        Amount,
        Date
    }
}
