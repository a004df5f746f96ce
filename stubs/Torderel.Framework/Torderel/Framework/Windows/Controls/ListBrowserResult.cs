// Stand-in for the framework's list browser result: what the user did and the rows selected.
using Torderel.Framework.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    public class ListBrowserResult
    {
        private readonly object[] selection;

        public ListBrowserResult(DialogEventActions userAction, object[] selection)
        {
            UserAction = userAction;
            this.selection = selection;
        }

        public DialogEventActions UserAction { get; private set; }

        /// <summary>The selected rows' data objects.</summary>
        public object GetSelection()
        {
            return selection;
        }
    }
}
