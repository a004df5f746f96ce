// Stand-in for the framework's state-change event data.
using System;

namespace Torderel.Framework.StateModel
{
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(string key, object newValue)
            : this(key, newValue, null)
        {
        }

        public StateChangedEventArgs(string key, object newValue, object oldValue)
        {
            Key = key;
            NewValue = newValue;
            OldValue = oldValue;
        }

        public string Key { get; private set; }

        public object NewValue { get; private set; }

        public object OldValue { get; private set; }
    }
}
