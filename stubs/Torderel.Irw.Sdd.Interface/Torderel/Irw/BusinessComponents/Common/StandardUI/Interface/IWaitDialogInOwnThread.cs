// Stand-in for the wait dialog that runs in its own thread.

namespace Torderel.Irw.BusinessComponents.Common.StandardUI.Interface
{
    public interface IWaitDialogInOwnThread
    {
        int MaximumSteps { get; set; }

        int MinimumSteps { get; set; }

        int CurrentStep { get; set; }

        string StatusText { get; set; }

        bool IsCanceled { get; }

        void Show(object owner);

        void Show();

        void Close();
    }
}
