// Stand-in for the frame's wait-dialog manager (Torderel.Irw.SystemComponents.StandardUI.Interface, outside the
// repository): only what the Sdd listener calls.
using System.ComponentModel;

namespace Torderel.Irw.SystemComponents.StandardUI.Interface
{
    public interface IWaitDialogManager
    {
        /// <summary>A wait dialog that runs the worker once shown and closes when it completes.</summary>
        IWaitDialogForBackgroundThread CreateWaitDialogForBackgroundThread(object workItem, BackgroundWorker worker, ProgressStyle style);
    }
}
