// Stand-in for the frame's wait-dialog manager (Torderel.Irw.SystemComponents.StandardUI, outside the repository):
// the wait dialog of a background worker that the Sdd listener asks for.
using System.ComponentModel;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.StandardUI.Interface;

namespace Torderel.Irw.SystemComponents.StandardUI
{
    [Service(typeof(IWaitDialogManager), AddOnDemand = true)]
    public class WaitDialogManager : IWaitDialogManager
    {
        public IWaitDialogForBackgroundThread CreateWaitDialogForBackgroundThread(object workItem, BackgroundWorker worker, ProgressStyle style)
        {
            return new WaitDialogForBackgroundThread(worker);
        }
    }
}
