// Stand-in for the frame's wait dialog of a background worker (Torderel.Irw.SystemComponents.StandardUI.Interface,
// outside the repository): only what the Sdd listener calls.
namespace Torderel.Irw.SystemComponents.StandardUI.Interface
{
    public interface IWaitDialogForBackgroundThread
    {
        string StatusText { get; set; }

        /// <summary>Shows the dialog (owned by the shell) and starts the worker.</summary>
        void Show(object owner);
    }
}
