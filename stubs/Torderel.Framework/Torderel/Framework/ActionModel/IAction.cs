// Stand-in for the framework's IAction: one action of the action manager.

namespace Torderel.Framework.ActionModel
{
    public interface IAction
    {
        string Id { get; }

        /// <summary>The object the action runs on (Buchen).</summary>
        object Target { get; }

        /// <summary>The status after the last query (null before).</summary>
        CommandStatusQueryResult Status { get; }

        void Execute();
    }
}
