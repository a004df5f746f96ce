// Stands in for the interface IWorkspace of the product outside the repository: a place where views
// are shown (the host's WindowWorkspace shows each in a window).
using System;
using System.Collections.Generic;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    public interface IWorkspace
    {
        string Key { get; }

        object ActiveSmartPart { get; }

        void Show(object smartPart);

        void Hide(object smartPart);

        void Close(object smartPart);

        event EventHandler SmartPartClosed;
    }
}
