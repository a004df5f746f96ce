// Stand-in for the framework's work-item state: a key/value bag that raises StateChanged when a
// value is set.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.StateModel
{
    public class State
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public object this[string key]
        {
            get
            {
                object value;
                return values.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                object old = this[key];
                values[key] = value;
                var handler = StateChanged;
                if (handler != null)
                {
                    handler(this, new StateChangedEventArgs(key, value, old));
                }
            }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public void Remove(string key)
        {
            values.Remove(key);
        }

        public ICollection<string> Keys
        {
            get { return values.Keys; }
        }
    }
}
