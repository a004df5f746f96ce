// Stand-in for the framework's CommandStatusQueryResult: whether an action can run and is shown.

namespace Torderel.Framework.ActionModel
{
    public class CommandStatusQueryResult
    {
        public CommandStatusQueryResult()
        {
            Executable = true;
            Visible = true;
        }

        public bool Executable { get; set; }

        public bool Visible { get; set; }

        public bool AccessDenied { get; set; }

        public bool IsChecked { get; set; }

        public bool Locked { get; set; }
    }
}
