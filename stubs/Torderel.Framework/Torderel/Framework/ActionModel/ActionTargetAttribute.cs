// Stand-in for the framework's [ActionTarget(id)]: the method that carries out action id.
using System;

namespace Torderel.Framework.ActionModel
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ActionTargetAttribute : Attribute
    {
        public ActionTargetAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
