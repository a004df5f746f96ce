// Stand-in for the framework's object builder, used by the host's work items: creates objects
// through their [InjectionConstructor] (or only/parameterless constructor) and builds them up:
// [ServiceDependency], [CreateNew] and [State] properties, [InjectionMethod] methods,
// [StateChanged] handlers, and [EventPublication]/[EventSubscription] on the event broker.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Torderel.Framework.EventModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ObjectBuilder
{
    public static class Builder
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private static readonly ConditionalWeakTable<object, object> BuiltUp = new ConditionalWeakTable<object, object>();

        /// <summary>Creates an object of the type, its constructor parameters resolved in the work item.</summary>
        public static object Create(Type type, WorkItem workItem)
        {
            ConstructorInfo[] constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            ConstructorInfo constructor =
                constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                ?? (constructors.Count(c => c.IsPublic) == 1 ? constructors.First(c => c.IsPublic) : null)
                ?? constructors.FirstOrDefault(c => c.GetParameters().Length == 0)
                ?? constructors.OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null)
            {
                throw new InvalidOperationException("No constructor to build " + type.FullName + ".");
            }
            object[] arguments = constructor.GetParameters().Select(p => ResolveParameter(p, workItem)).ToArray();
            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException ex)
            {
                throw Unwrap(ex);
            }
        }

        /// <summary>Fills the object's dependencies from the work item (once per object).</summary>
        public static object BuildUp(object item, WorkItem workItem)
        {
            if (item == null || item is string || item.GetType().IsValueType)
            {
                return item;
            }
            object marker;
            if (BuiltUp.TryGetValue(item, out marker))
            {
                return item;
            }
            BuiltUp.Add(item, workItem);

            for (Type type = item.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (PropertyInfo property in type.GetProperties(Members))
                {
                    InjectProperty(item, property, workItem);
                }
                foreach (EventInfo eventInfo in type.GetEvents(Members))
                {
                    foreach (EventPublicationAttribute publication in eventInfo.GetCustomAttributes(typeof(EventPublicationAttribute), false))
                    {
                        ConnectPublication(item, eventInfo, publication, workItem);
                    }
                }
                foreach (MethodInfo method in type.GetMethods(Members))
                {
                    foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), false))
                    {
                        workItem.EventBroker.Subscribe(subscription.Topic, item, method, workItem, subscription.Thread);
                    }
                    foreach (StateChangedAttribute stateChanged in method.GetCustomAttributes(typeof(StateChangedAttribute), false))
                    {
                        ConnectStateChanged(item, method, stateChanged.Key, workItem);
                    }
                }
            }
            for (Type type = item.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(Members).Where(m => m.IsDefined(typeof(InjectionMethodAttribute), false)))
                {
                    object[] arguments = method.GetParameters().Select(p => ResolveParameter(p, workItem)).ToArray();
                    Invoke(method, item, arguments);
                }
            }
            // Actions: [ActionTarget]/[ActionStatus] methods and [ActionSource] objects.
            var actionManager = workItem.Services.Get<ActionModel.IActionManager>() as ActionModel.ActionManager;
            if (actionManager != null && !(item is ActionModel.ActionManager))
            {
                actionManager.Register(item, workItem);
            }
            return item;
        }

        /// <summary>
        /// The configuration of a [ConfigurationDependency] property: the file "&lt;ConfigurationContextKey&gt;.xml"
        /// in the program folder, read with XmlSerializer as the type named by [ConfigurationSerializable]
        /// and handed to the constructor of the property's type; without a file a new default object
        /// (NotPresentBehavior.CreateNew) or null.
        /// </summary>
        private static object LoadConfiguration(ConfigurationModel.ConfigurationDependencyAttribute configuration, Type type)
        {
            Type configType = configuration.ConfigurationType ?? type;
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (configuration.ConfigurationContextKey ?? configType.FullName) + ".xml");
            var serializable = (ConfigurationModel.ConfigurationSerializableAttribute)Attribute.GetCustomAttribute(configType, typeof(ConfigurationModel.ConfigurationSerializableAttribute), false);
            if (System.IO.File.Exists(file))
            {
                Type stored = serializable != null ? serializable.SerializedType : configType;
                object data;
                using (var reader = System.IO.File.OpenText(file))
                {
                    data = new System.Xml.Serialization.XmlSerializer(stored).Deserialize(reader);
                }
                return stored == configType ? data : Activator.CreateInstance(configType, data);
            }
            if (configuration.NotPresentBehavior == ConfigurationModel.NotPresentBehavior.Throw)
            {
                throw new System.IO.FileNotFoundException("Configuration missing", file);
            }
            return configuration.NotPresentBehavior == ConfigurationModel.NotPresentBehavior.CreateNew ? Activator.CreateInstance(configType) : null;
        }

        private static void InjectProperty(object item, PropertyInfo property, WorkItem workItem)
        {
            MethodInfo setter = property.GetSetMethod(true);
            if (setter == null || property.GetIndexParameters().Length > 0)
            {
                return;
            }
            var dependency = (ServiceDependencyAttribute)Attribute.GetCustomAttribute(property, typeof(ServiceDependencyAttribute), false);
            if (dependency != null)
            {
                object service = workItem.Services.Get(dependency.Type ?? property.PropertyType, dependency.Required);
                if (service != null)
                {
                    Invoke(setter, item, new[] { service });
                }
                return;
            }
            var configuration = (ConfigurationModel.ConfigurationDependencyAttribute)Attribute.GetCustomAttribute(property, typeof(ConfigurationModel.ConfigurationDependencyAttribute), false);
            if (configuration != null)
            {
                object value = LoadConfiguration(configuration, property.PropertyType);
                if (value != null)
                {
                    Invoke(setter, item, new[] { value });
                }
                return;
            }
            if (property.IsDefined(typeof(CreateNewAttribute), false))
            {
                object created = Create(property.PropertyType, workItem);
                workItem.Items.Add(created);
                Invoke(setter, item, new[] { created });
                return;
            }
            var state = (StateAttribute)Attribute.GetCustomAttribute(property, typeof(StateAttribute), false);
            if (state != null)
            {
                string key = state.Key ?? property.Name;
                WorkItem owner = StateOwner(workItem, key);
                if (owner != null)
                {
                    object value = owner.State[key];
                    if (value != null || !property.PropertyType.IsValueType)
                    {
                        Invoke(setter, item, new[] { value });
                    }
                }
            }
        }

        /// <summary>
        /// The work item whose State holds the key: the work item itself, else the nearest parent
        /// (a child work item reads the state its parent prepared for it).
        /// </summary>
        private static WorkItem StateOwner(WorkItem workItem, string key)
        {
            for (WorkItem current = workItem; current != null; current = current.Parent)
            {
                if (current.State.Contains(key))
                {
                    return current;
                }
            }
            return null;
        }

        private static object ResolveParameter(ParameterInfo parameter, WorkItem workItem)
        {
            Type type = parameter.ParameterType;
            var dependency = (ServiceDependencyAttribute)Attribute.GetCustomAttribute(parameter, typeof(ServiceDependencyAttribute), false);
            if (dependency != null)
            {
                return workItem.Services.Get(dependency.Type ?? type, dependency.Required);
            }
            if (parameter.IsDefined(typeof(CreateNewAttribute), false))
            {
                object created = Create(type, workItem);
                workItem.Items.Add(created);
                return created;
            }
            var state = (StateAttribute)Attribute.GetCustomAttribute(parameter, typeof(StateAttribute), false);
            if (state != null)
            {
                WorkItem owner = StateOwner(workItem, state.Key ?? parameter.Name);
                return owner == null ? null : owner.State[state.Key ?? parameter.Name];
            }
            object service = workItem.Services.Get(type, false);
            if (service != null)
            {
                return service;
            }
            if (type.IsClass && !type.IsAbstract && type != typeof(string) && !typeof(Delegate).IsAssignableFrom(type))
            {
                object created = Create(type, workItem);
                return BuildUp(created, workItem);
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static void ConnectStateChanged(object item, MethodInfo method, string key, WorkItem workItem)
        {
            workItem.State.StateChanged += delegate(object sender, StateChangedEventArgs e)
            {
                if (e.Key == key)
                {
                    Invoke(method, item, method.GetParameters().Length == 2 ? new[] { sender, e } : new object[] { e });
                }
            };
        }

        private static void ConnectPublication(object item, EventInfo eventInfo, EventPublicationAttribute publication, WorkItem workItem)
        {
            // handler(sender, args) => broker.Fire(topic, sender, args, workItem, scope)
            ParameterExpression[] parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression sender = parameters.Length > 0 ? (Expression)Expression.Convert(parameters[0], typeof(object)) : Expression.Constant(item);
            Expression args = parameters.Length > 1 ? (Expression)Expression.Convert(parameters[1], typeof(object)) : Expression.Constant(null);
            MethodInfo fire = typeof(EventBroker).GetMethod("Fire", new[] { typeof(string), typeof(object), typeof(object), typeof(WorkItem), typeof(PublicationScope) });
            Expression body = Expression.Call(Expression.Constant(workItem.EventBroker), fire,
                Expression.Constant(publication.Topic), sender, args, Expression.Constant(workItem, typeof(WorkItem)), Expression.Constant(publication.Scope));
            Delegate handler = Expression.Lambda(eventInfo.EventHandlerType, body, parameters).Compile();
            MethodInfo add = eventInfo.GetAddMethod(true);
            Invoke(add, item, new object[] { handler });
        }

        internal static object Invoke(MethodInfo method, object target, object[] arguments)
        {
            try
            {
                return method.Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                throw Unwrap(ex);
            }
        }

        private static Exception Unwrap(TargetInvocationException ex)
        {
            Exception inner = ex.InnerException ?? ex;
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(inner).Throw();
            return inner;
        }
    }
}
