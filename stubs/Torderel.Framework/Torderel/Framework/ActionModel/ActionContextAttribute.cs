// Stand-in for the framework's [ActionContext(name)]: the scope a class offers its actions in.
using System;

namespace Torderel.Framework.ActionModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ActionContextAttribute : Attribute
    {
        public ActionContextAttribute(string context)
        {
            Context = context;
        }

        public string Context { get; private set; }
    }
}
