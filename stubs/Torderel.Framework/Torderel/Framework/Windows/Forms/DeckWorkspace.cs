// Stands in for the framework's DeckWorkspace: a panel inside a view that shows one smart part at a
// time, the last shown on top (a work item finds it under its Name through Workspaces).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Forms
{
    public class DeckWorkspace : Panel, IWorkspace
    {
        private readonly List<object> smartParts = new List<object>();

        public event EventHandler SmartPartClosed;

        public string Key
        {
            get { return Name; }
        }

        public WorkItem WorkItem { get; set; }

        public IWorkspaceManager WorkspaceManager { get; set; }

        public object ActiveSmartPart { get; private set; }

        public void Show(object smartPart)
        {
            Control control = WorkspaceControls.GetControl(smartPart);
            if (!smartParts.Contains(smartPart))
            {
                smartParts.Add(smartPart);
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            control.Visible = true;
            control.BringToFront();
            ActiveSmartPart = smartPart;
        }

        public void Hide(object smartPart)
        {
            if (smartParts.Contains(smartPart))
            {
                WorkspaceControls.GetControl(smartPart).Visible = false;
                if (ReferenceEquals(ActiveSmartPart, smartPart))
                {
                    ActiveSmartPart = null;
                }
            }
        }

        public void Close(object smartPart)
        {
            if (!smartParts.Remove(smartPart))
            {
                return;
            }
            Controls.Remove(WorkspaceControls.GetControl(smartPart));
            if (ReferenceEquals(ActiveSmartPart, smartPart))
            {
                ActiveSmartPart = smartParts.LastOrDefault();
            }
            var handler = SmartPartClosed;
            if (handler != null)
            {
                handler(smartPart, EventArgs.Empty);
            }
        }
    }

    internal static class WorkspaceControls
    {
        /// <summary>The WinForms control of a smart part (a view or an ISmartPart around one).</summary>
        public static Control GetControl(object smartPart)
        {
            var part = smartPart as ISmartPart;
            var control = (part != null ? part.PlatformObject : smartPart) as Control;
            if (control == null)
            {
                throw new ArgumentException("The smart part is no WinForms control.", "smartPart");
            }
            return control;
        }

        /// <summary>The title the smart part gives itself (its WindowSmartPartInfo), else the control's text.</summary>
        public static string GetTitle(object smartPart, Control control)
        {
            var part = smartPart as ISmartPart;
            var provider = (part != null ? part.PlatformObject : smartPart) as ISmartPartInfoProvider;
            var info = provider == null ? null : provider.GetSmartPartInfo(typeof(WindowSmartPartInfo)) as ISmartPartInfo;
            return info != null && !string.IsNullOrEmpty(info.Title) ? info.Title : control.Text;
        }
    }
}
