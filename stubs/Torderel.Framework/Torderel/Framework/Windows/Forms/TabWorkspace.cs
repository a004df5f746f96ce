// Stands in for the framework's TabWorkspace: a tab control inside a view that shows each smart
// part on a tab page of its own (a work item finds it under its Name through Workspaces).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Forms
{
    public class TabWorkspace : TabControl, IWorkspace
    {
        private readonly Dictionary<object, TabPage> pages = new Dictionary<object, TabPage>();

        public event EventHandler SmartPartClosed;

        public string Key
        {
            get { return Name; }
        }

        public WorkItem WorkItem { get; set; }

        public IWorkspaceManager WorkspaceManager { get; set; }

        public object ActiveSmartPart
        {
            get { return pages.Where(p => p.Value == SelectedTab).Select(p => p.Key).FirstOrDefault(); }
        }

        public void Show(object smartPart)
        {
            TabPage page;
            if (!pages.TryGetValue(smartPart, out page))
            {
                Control control = WorkspaceControls.GetControl(smartPart);
                page = new TabPage(WorkspaceControls.GetTitle(smartPart, control));
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                pages[smartPart] = page;
                TabPages.Add(page);
            }
            SelectedTab = page;
        }

        public void Hide(object smartPart)
        {
            TabPage page;
            if (pages.TryGetValue(smartPart, out page) && SelectedTab == page && TabPages.Count > 1)
            {
                SelectedIndex = (TabPages.IndexOf(page) + 1) % TabPages.Count;
            }
        }

        public void Close(object smartPart)
        {
            TabPage page;
            if (!pages.TryGetValue(smartPart, out page))
            {
                return;
            }
            pages.Remove(smartPart);
            TabPages.Remove(page);
            page.Controls.Clear();
            var handler = SmartPartClosed;
            if (handler != null)
            {
                handler(smartPart, EventArgs.Empty);
            }
        }
    }
}
