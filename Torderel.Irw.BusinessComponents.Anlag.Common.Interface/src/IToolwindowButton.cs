/*
 * Declares a tool-window toggle backed by a Windows Forms CheckBox, with its expanded state.
 */
using System.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IToolwindowButton : System.IDisposable
    {
        CheckBox Control { get; }
        bool IsExpanded { get; }
    }
}
