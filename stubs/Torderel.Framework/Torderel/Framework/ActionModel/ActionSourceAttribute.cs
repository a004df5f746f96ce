// Stand-in for the framework's [ActionSource(id, event)]: a property returning the object whose event runs action id.
using System;

namespace Torderel.Framework.ActionModel
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ActionSourceAttribute : Attribute
    {
        public ActionSourceAttribute(string id, string eventName)
        {
            Id = id;
            EventName = eventName;
        }

        public string Id { get; private set; }

        /// <summary>The event of the source object that runs the action.</summary>
        public string EventName { get; private set; }

        /// <summary>The source's bool property that shows whether the action can run.</summary>
        public string Executable { get; set; }

        /// <summary>The source's bool property that shows or hides it.</summary>
        public string Visible { get; set; }
    }
}
