// Stand-in for the framework's Torderel.Framework.WorkItemModel.ServiceCollection: the services of a
// work item, one instance per service type. Get looks in this work item, then in its ancestors; at
// the root, a type that no one added is created on demand from the [Service] class registered for it
// in the loaded assemblies (ServiceCatalog), built up and kept.
using System;
using System.Collections.Generic;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.Framework.WorkItemModel
{
    public class ServiceCollection
    {
        private readonly WorkItem owner;
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private readonly HashSet<Type> underConstruction = new HashSet<Type>();

        public ServiceCollection(WorkItem owner)
        {
            this.owner = owner;
        }

        public TService Get<TService>()
        {
            return (TService)Get(typeof(TService), false);
        }

        public TService Get<TService>(bool ensureExists)
        {
            return (TService)Get(typeof(TService), ensureExists);
        }

        public object Get(Type serviceType)
        {
            return Get(serviceType, false);
        }

        public object Get(Type serviceType, bool ensureExists)
        {
            object service = Find(serviceType);
            if (service == null && ensureExists)
            {
                throw new ServiceMissingException(serviceType);
            }
            return service;
        }

        private object Find(Type serviceType)
        {
            object service;
            if (services.TryGetValue(serviceType, out service))
            {
                return service;
            }
            if (serviceType.IsInstanceOfType(owner))
            {
                return owner;
            }
            if (owner.Parent != null)
            {
                return owner.Parent.Services.Find(serviceType);
            }
            Type implementation = ServiceCatalog.Find(serviceType);
            if (implementation != null)
            {
                return Create(serviceType, implementation);
            }
            return null;
        }

        private object Create(Type serviceType, Type implementation)
        {
            object service;
            // One instance per class, also when it is registered under several types.
            if (!services.TryGetValue(implementation, out service))
            {
                if (!underConstruction.Add(implementation))
                {
                    throw new InvalidOperationException("Service " + implementation.FullName + " depends on itself.");
                }
                try
                {
                    service = Builder.Create(implementation, owner);
                    services[implementation] = service;
                    services[serviceType] = service;
                    Builder.BuildUp(service, owner);
                }
                finally
                {
                    underConstruction.Remove(implementation);
                }
            }
            services[serviceType] = service;
            return service;
        }

        public bool Contains<TService>()
        {
            return Contains(typeof(TService));
        }

        public bool Contains(Type serviceType)
        {
            if (services.ContainsKey(serviceType))
            {
                return true;
            }
            if (owner.Parent != null)
            {
                return owner.Parent.Services.Contains(serviceType);
            }
            return ServiceCatalog.Find(serviceType) != null;
        }

        public TService Add<TService>(TService service)
        {
            Add(typeof(TService), service);
            return service;
        }

        public void Add(Type serviceType, object serviceInstance)
        {
            services[serviceType] = serviceInstance;
            Builder.BuildUp(serviceInstance, owner);
        }

        public TService AddNew<TService>()
        {
            return (TService)AddNew(typeof(TService), typeof(TService));
        }

        public TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs
        {
            return (TRegisterAs)AddNew(typeof(TService), typeof(TRegisterAs));
        }

        public object AddNew(Type serviceType, Type registerAs)
        {
            object service = Builder.Create(serviceType, owner);
            services[registerAs] = service;
            Builder.BuildUp(service, owner);
            return service;
        }
    }
}
