// Stand-in for the framework's event-broker subscription: the builder subscribes the method
// (object sender, EventArgs-derived e) to the topic.
using System;

namespace Torderel.Framework.EventModel
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic)
        {
            Topic = topic;
        }

        public EventSubscriptionAttribute(string topic, ThreadOption thread)
        {
            Topic = topic;
            Thread = thread;
        }

        public string Topic { get; private set; }

        public ThreadOption Thread { get; set; }

        /// <summary>Same as Thread.</summary>
        public ThreadOption ThreadOption
        {
            get { return Thread; }
            set { Thread = value; }
        }
    }
}
