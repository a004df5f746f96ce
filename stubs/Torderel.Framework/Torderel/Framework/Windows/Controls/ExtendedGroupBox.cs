// Stand-in for the framework's ExtendedGroupBox.
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    public class ExtendedGroupBox : GroupBox
    {
    }
}
