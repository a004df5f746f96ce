// Part of the host stand-in: the application's action manager. The builder registers every object
// it builds up (Register): [ActionTarget] and [ActionStatus] methods and [ActionSource] objects, with
// the work item they were built in. A source's event runs the target of its work item, else of the
// nearest ancestor that has one, else the most recent live target of that id; an action got by id (GetAction)
// that no live object carries out starts the [WorkItem] class declaring its target (an outside work item's
// stand-in) in the root work item; QueryStatus sets the
// sources' Executable/Visible properties from the [ActionStatus] methods found the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ActionModel
{
    [Service(typeof(IActionManager), AddOnDemand = true)]
    public class ActionManager : IActionManager
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private readonly List<Handler> targets = new List<Handler>();
        private readonly List<Handler> statuses = new List<Handler>();
        private readonly List<Source> sources = new List<Source>();
        private readonly HashSet<string> added = new HashSet<string>();

        /// <summary>Connects the action members of an object built up in the work item.</summary>
        public void Register(object item, WorkItem workItem)
        {
            for (Type type = item.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(Members))
                {
                    foreach (ActionTargetAttribute target in method.GetCustomAttributes(typeof(ActionTargetAttribute), false))
                    {
                        targets.Add(new Handler { ActionId = target.Id, Target = item, Method = method, WorkItem = workItem });
                    }
                    foreach (ActionStatusAttribute status in method.GetCustomAttributes(typeof(ActionStatusAttribute), false))
                    {
                        statuses.Add(new Handler { ActionId = status.Id, Target = item, Method = method, WorkItem = workItem });
                    }
                }
                foreach (PropertyInfo property in type.GetProperties(Members))
                {
                    foreach (ActionSourceAttribute source in property.GetCustomAttributes(typeof(ActionSourceAttribute), false))
                    {
                        object sourceObject = property.GetValue(item, null);
                        if (sourceObject != null)
                        {
                            sources.Add(new Source { ActionId = source.Id, Object = sourceObject, Executable = source.Executable, Visible = source.Visible, WorkItem = workItem });
                            Connect(sourceObject, source.EventName, source.Id, workItem);
                        }
                    }
                }
            }
        }

        /// <summary>Drops what was registered with the work item.</summary>
        public void Remove(WorkItem workItem)
        {
            targets.RemoveAll(h => ReferenceEquals(h.WorkItem, workItem));
            statuses.RemoveAll(h => ReferenceEquals(h.WorkItem, workItem));
            sources.RemoveAll(s => ReferenceEquals(s.WorkItem, workItem));
        }

        /// <summary>The work item the manager belongs to (the root work item).</summary>
        [ServiceModel.ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public IAction GetAction(string actionId)
        {
            return targets.Any(h => h.ActionId == actionId) || added.Contains(actionId) || TargetWorkItemType(actionId) != null ? new Action(this, actionId, null) : null;
        }

        /// <summary>An action got by id that no live object carries out: the work item declaring its target is started (in the
        /// root work item).</summary>
        private void StartTargetWorkItem(string actionId)
        {
            Type workItemType = Route(targets, actionId, null) == null && WorkItem != null ? TargetWorkItemType(actionId) : null;
            if (workItemType != null)
            {
                WorkItem root = WorkItem;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                new WorkItemManager(root).GetWorkItem(workItemType.GetCustomAttributes(typeof(WorkItemAttribute), false).Cast<WorkItemAttribute>().First().Id);
            }
        }

        /// <summary>The [WorkItem] class (an outside work item's stand-in) that declares the [ActionTarget] of the action, or null.</summary>
        private static Type TargetWorkItemType(string actionId)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(AssemblyTypes.Get)
                .FirstOrDefault(t => !t.IsAbstract && t.IsDefined(typeof(WorkItemAttribute), false)
                    && t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Any(m => m.GetCustomAttributes(typeof(ActionTargetAttribute), false).Cast<ActionTargetAttribute>().Any(a => a.Id == actionId)));
        }

        public IAction AddNewAction(string actionId)
        {
            added.Add(actionId);
            return new Action(this, actionId, null);
        }

        /// <summary>Runs the action for a source built in the work item, when its status allows it.</summary>
        public void Execute(string actionId, WorkItem workItem)
        {
            CommandStatusQueryResult status = QueryStatus(actionId, workItem);
            if (!status.Executable || status.AccessDenied || status.Locked)
            {
                return;
            }
            Handler target = Route(targets, actionId, workItem);
            if (target != null)
            {
                Builder.Invoke(target.Method, target.Target, target.Method.GetParameters().Length == 0 ? new object[0] : new object[] { actionId });
            }
        }

        public CommandStatusQueryResult QueryStatus(string actionId, WorkItem workItem)
        {
            var result = new CommandStatusQueryResult();
            Handler status = Route(statuses, actionId, workItem);
            if (status != null)
            {
                Builder.Invoke(status.Method, status.Target, new object[] { result });
            }
            return result;
        }

        public void QueryStatus()
        {
            foreach (Source source in sources.ToList())
            {
                CommandStatusQueryResult status = QueryStatus(source.ActionId, source.WorkItem);
                SetFlag(source.Object, source.Executable, status.Executable && !status.AccessDenied && !status.Locked);
                SetFlag(source.Object, source.Visible, status.Visible);
            }
        }

        public void QueryStatus(object context)
        {
            QueryStatus();
        }

        // Routes are found when an action runs, so there is nothing to update.
        public void UpdateActionStatusRoutes()
        {
        }

        public void UpdateActionStatusRoutes(object context)
        {
        }

        public void UpdateActionTargetRoutes()
        {
        }

        public void UpdateActionTargetRoutes(object context)
        {
        }

        private void Connect(object source, string eventName, string actionId, WorkItem workItem)
        {
            EventInfo eventInfo = source.GetType().GetEvent(eventName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (eventInfo == null)
            {
                return;
            }
            // handler(...) => this.Execute(actionId, workItem)
            ParameterExpression[] parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression body = Expression.Call(Expression.Constant(this), typeof(ActionManager).GetMethod("Execute"),
                Expression.Constant(actionId), Expression.Constant(workItem, typeof(WorkItem)));
            eventInfo.AddEventHandler(source, Expression.Lambda(eventInfo.EventHandlerType, body, parameters).Compile());
        }

        private static Handler Route(List<Handler> handlers, string actionId, WorkItem workItem)
        {
            List<Handler> candidates = handlers.Where(h => h.ActionId == actionId && h.WorkItem.Status != WorkItemStatus.Terminated).ToList();
            for (WorkItem w = workItem; w != null; w = w.Parent)
            {
                Handler handler = candidates.LastOrDefault(h => ReferenceEquals(h.WorkItem, w));
                if (handler != null)
                {
                    return handler;
                }
            }
            return candidates.LastOrDefault();
        }

        private static void SetFlag(object source, string propertyName, bool value)
        {
            if (source == null || string.IsNullOrEmpty(propertyName))
            {
                return;
            }
            PropertyInfo property = source.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property != null && property.PropertyType == typeof(bool) && property.CanWrite)
            {
                property.SetValue(source, value, null);
            }
        }

        private class Handler
        {
            public string ActionId;
            public object Target;
            public MethodInfo Method;
            public WorkItem WorkItem;
        }

        private class Source
        {
            public string ActionId;
            public object Object;
            public string Executable;
            public string Visible;
            public WorkItem WorkItem;
        }

        private class Action : IAction
        {
            private readonly ActionManager manager;
            private readonly WorkItem workItem;

            public Action(ActionManager manager, string id, WorkItem workItem)
            {
                this.manager = manager;
                this.workItem = workItem;
                Id = id;
            }

            public string Id { get; private set; }

            public object Target
            {
                get { return workItem; }
            }

            public CommandStatusQueryResult Status { get; private set; }

            public void Execute()
            {
                Status = manager.QueryStatus(Id, workItem);
                manager.StartTargetWorkItem(Id);
                manager.Execute(Id, workItem);
            }
        }
    }
}
