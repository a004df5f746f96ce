// Stand-in for the framework's DialogEventActions: how a user closed a browser or dialog.

namespace Torderel.Framework.Windows.Forms
{
    public enum DialogEventActions
    {
        None,
        Ok,
        Cancel
    }
}
