// Part of the host stand-in: shows each view in its own WinForms window; the view's
// WindowSmartPartInfo (title, modality, buttons, border, size) shapes the window. A modal view is
// shown with ShowDialog; the others stay open in the host's message loop (OpenWindows).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    public class WindowWorkspace : ISdiWorkspace
    {
        private static readonly List<Form> openWindows = new List<Form>();
        private readonly Dictionary<object, Form> windows = new Dictionary<object, Form>();

        public WindowWorkspace(string key)
        {
            Key = key;
            ActionSourceHost = new ActionSourceHost();
        }

        public IActionSourceHost ActionSourceHost { get; private set; }

        /// <summary>The windows of all workspaces that are open.</summary>
        public static IList<Form> OpenWindows
        {
            get { return openWindows.ToList(); }
        }

        public event EventHandler SmartPartClosed;

        public string Key { get; private set; }

        public ISmartPart MainWindow
        {
            get
            {
                Form window = windows.Values.FirstOrDefault();
                return window == null ? null : new SmartPartAdapter(Key, window);
            }
        }

        public object ActiveSmartPart { get; private set; }

        public void Show(object smartPart)
        {
            Form window;
            if (windows.TryGetValue(smartPart, out window))
            {
                window.Activate();
                ActiveSmartPart = smartPart;
                return;
            }
            var part = smartPart as ISmartPart;
            var control = (part != null ? part.PlatformObject : smartPart) as Control;
            if (control == null)
            {
                throw new ArgumentException("The smart part is no WinForms control.", "smartPart");
            }
            var provider = (part != null && part.PlatformObject is ISmartPartInfoProvider ? part.PlatformObject : smartPart) as ISmartPartInfoProvider;
            var info = provider == null ? null : provider.GetSmartPartInfo(typeof(WindowSmartPartInfo)) as WindowSmartPartInfo;

            window = new Form();
            window.ClientSize = control.Size.IsEmpty ? new Size(640, 480) : control.Size;
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            window.Text = info != null && !string.IsNullOrEmpty(info.Title) ? info.Title : control.Text;
            if (info != null)
            {
                info.ApplyTo(window);
            }
            windows[smartPart] = window;
            openWindows.Add(window);
            ActiveSmartPart = smartPart;
            window.FormClosed += delegate
            {
                windows.Remove(smartPart);
                openWindows.Remove(window);
                window.Controls.Remove(control);
                if (ReferenceEquals(ActiveSmartPart, smartPart))
                {
                    ActiveSmartPart = windows.Keys.LastOrDefault();
                }
                var handler = SmartPartClosed;
                if (handler != null)
                {
                    handler(smartPart, EventArgs.Empty);
                }
            };
            if (info != null && info.Modal)
            {
                window.ShowDialog();
            }
            else
            {
                window.Show();
            }
        }

        public void Hide(object smartPart)
        {
            Form window;
            if (smartPart != null && windows.TryGetValue(smartPart, out window))
            {
                window.Hide();
            }
        }

        public void Close(object smartPart)
        {
            Form window;
            if (smartPart != null && windows.TryGetValue(smartPart, out window))
            {
                window.Close();
            }
        }

        public void CloseWorkspace()
        {
            foreach (Form window in windows.Values.ToList())
            {
                window.Close();
            }
        }
    }
}
