// Stand-in for the framework's state-change attribute: the builder subscribes the method
// (object sender, StateChangedEventArgs e) to changes of the work item's state key.
using System;
using Torderel.Framework.EventModel;

namespace Torderel.Framework.StateModel
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class StateChangedAttribute : Attribute
    {
        public StateChangedAttribute(string key)
        {
            Key = key;
        }

        public StateChangedAttribute(string key, ThreadOption thread)
        {
            Key = key;
            Thread = thread;
        }

        public string Key { get; private set; }

        public ThreadOption Thread { get; set; }
    }
}
