// Stand-in for the framework's [ActionStatus(id)]: the method that fills the CommandStatusQueryResult of action id.
using System;

namespace Torderel.Framework.ActionModel
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ActionStatusAttribute : Attribute
    {
        public ActionStatusAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
