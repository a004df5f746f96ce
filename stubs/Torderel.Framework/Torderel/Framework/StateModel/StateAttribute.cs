// Stand-in for the framework's state attribute: the builder injects the work item's state value
// stored under the key.
using System;

namespace Torderel.Framework.StateModel
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class StateAttribute : Attribute
    {
        public StateAttribute() { }

        public StateAttribute(string key)
        {
            Key = key;
        }

        /// <summary>The state key; the property's name when null.</summary>
        public string Key { get; set; }
    }
}
