// Stand-in for the wait-dialog manager.

namespace Torderel.Irw.BusinessComponents.Common.StandardUI.Interface
{
    public interface IWaitDialogManager
    {
        IWaitDialogInOwnThread CreateWaitDialogInOwnThread(object workItem, ProgressStyle style, bool canCancel, bool topMost, bool modal);
    }
}
