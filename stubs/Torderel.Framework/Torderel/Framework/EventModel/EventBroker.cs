// Stand-in for the framework's event broker: topics by name; [EventSubscription] methods receive
// what [EventPublication] events fire, within the publication's scope: on the publisher's thread,
// on the subscriber's UI thread (UserInterface) or on a pool thread (Background).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.EventModel
{
    public class EventBroker
    {
        private readonly object sync = new object();
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public void Subscribe(string topic, object subscriber, MethodInfo method, WorkItem workItem, ThreadOption thread)
        {
            lock (sync)
            {
                subscriptions.Add(new Subscription
                {
                    Topic = topic, Subscriber = subscriber, Method = method, WorkItem = workItem, Thread = thread,
                    // UserInterface subscribers run on the thread (synchronization context) they subscribed on.
                    Context = thread == ThreadOption.UserInterface ? SynchronizationContext.Current : null
                });
            }
        }

        /// <summary>Removes the subscriptions made in the work item.</summary>
        public void RemoveSubscriber(WorkItem workItem)
        {
            lock (sync)
            {
                subscriptions.RemoveAll(s => ReferenceEquals(s.WorkItem, workItem));
            }
        }

        public void Fire(string topic, object sender, object args, WorkItem publisher, PublicationScope scope)
        {
            List<Subscription> targets;
            lock (sync)
            {
                targets = subscriptions.Where(s => s.Topic == topic && InScope(s.WorkItem, publisher, scope)).ToList();
            }
            foreach (Subscription s in targets)
            {
                Subscription subscription = s;
                ParameterInfo[] parameters = subscription.Method.GetParameters();
                object[] arguments = parameters.Length == 2 ? new[] { sender, args ?? EventArgs.Empty }
                    : parameters.Length == 1 ? new[] { args ?? EventArgs.Empty } : new object[0];
                if (subscription.Thread == ThreadOption.Background)
                {
                    ThreadPool.QueueUserWorkItem(_ => subscription.Method.Invoke(subscription.Subscriber, arguments));
                }
                else if (subscription.Context != null && subscription.Context != SynchronizationContext.Current)
                {
                    subscription.Context.Send(_ => ObjectBuilder.Builder.Invoke(subscription.Method, subscription.Subscriber, arguments), null);
                }
                else
                {
                    ObjectBuilder.Builder.Invoke(subscription.Method, subscription.Subscriber, arguments);
                }
            }
        }

        private static bool InScope(WorkItem subscriber, WorkItem publisher, PublicationScope scope)
        {
            switch (scope)
            {
                case PublicationScope.WorkItem:
                    return ReferenceEquals(subscriber, publisher);
                case PublicationScope.Descendants:
                    return subscriber != null && subscriber.IsDescendantOf(publisher);
                default:
                    return true;
            }
        }

        private class Subscription
        {
            public string Topic;
            public object Subscriber;
            public MethodInfo Method;
            public WorkItem WorkItem;
            public ThreadOption Thread;
            public SynchronizationContext Context;
        }
    }
}
