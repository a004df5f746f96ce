// Stand-in for the framework's window display information of a view, applied by the workspace to
// the window that shows it.
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.Windows.Forms
{
    public class WindowSmartPartInfo : SmartPartInfo
    {
        public WindowSmartPartInfo()
        {
            ShowIcon = true;
            ShowInTaskbar = true;
            MinimizeBox = true;
            MaximizeBox = true;
            BorderStyle = FormBorderStyle.Sizable;
            StartPosition = FormStartPosition.WindowsDefaultLocation;
        }

        public bool Modal { get; set; }

        public bool ShowIcon { get; set; }

        public bool ShowInTaskbar { get; set; }

        public bool MinimizeBox { get; set; }

        public bool MaximizeBox { get; set; }

        public FormBorderStyle BorderStyle { get; set; }

        public FormStartPosition StartPosition { get; set; }

        public IButtonControl AcceptButton { get; set; }

        public IButtonControl CancelButton { get; set; }

        public Icon Icon { get; set; }

        /// <summary>Whether the window stays above the application's others.</summary>
        public bool ApplicationTopMost { get; set; }

        /// <summary>The window's size (null or empty: fitted to the view).</summary>
        public System.Drawing.Size? Size { get; set; }

        /// <summary>Applies the settings to the window that shows the view.</summary>
        public void ApplyTo(Form window)
        {
            window.ShowIcon = ShowIcon;
            window.ShowInTaskbar = ShowInTaskbar;
            window.MinimizeBox = MinimizeBox;
            window.MaximizeBox = MaximizeBox;
            window.FormBorderStyle = BorderStyle;
            window.StartPosition = StartPosition;
            window.AcceptButton = AcceptButton;
            window.CancelButton = CancelButton;
            if (Icon != null)
            {
                window.Icon = Icon;
            }
            if (Size.HasValue && !Size.Value.IsEmpty)
            {
                window.ClientSize = Size.Value;
            }
        }
    }
}
