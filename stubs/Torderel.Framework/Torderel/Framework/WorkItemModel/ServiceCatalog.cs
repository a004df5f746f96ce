// Part of the host stand-in: finds the [Service] classes of the assemblies loaded into the
// application domain, by the type they are registered as.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.WorkItemModel
{
    public static class ServiceCatalog
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<Type, Type> Registrations = new Dictionary<Type, Type>();
        private static readonly HashSet<Assembly> Scanned = new HashSet<Assembly>();
        private static int assembliesSeen;

        // The runtime's one assembly for dynamic methods (made on the first use of dynamic code or compiled
        // expressions) is made here, before any scan: under Mono a scan that races with its making sees it as a
        // plain assembly, and GetTypes on it aborts the runtime.
        private static readonly object DynamicMethodsAssembly =
            new System.Reflection.Emit.DynamicMethod("ServiceCatalog", typeof(void), Type.EmptyTypes);

        /// <summary>The [Service] class registered as the type, or null.</summary>
        public static Type Find(Type serviceType)
        {
            lock (Sync)
            {
                Scan();
                Type implementation;
                return Registrations.TryGetValue(serviceType, out implementation) ? implementation : null;
            }
        }

        private static void Scan()
        {
            // Only when assemblies were loaded since the last scan.
            if (AppDomain.CurrentDomain.GetAssemblies().Length == assembliesSeen)
            {
                return;
            }
            LoadReferencedParts();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!Scanned.Add(assembly) || assembly.IsDynamic)
                {
                    continue;
                }
                foreach (Type type in AssemblyTypes.Get(assembly))
                {
                    if (type.IsAbstract)
                    {
                        continue;
                    }
                    foreach (ServiceAttribute attribute in type.GetCustomAttributes(typeof(ServiceAttribute), false))
                    {
                        Type registerAs = attribute.RegisterAs ?? type;
                        if (!Registrations.ContainsKey(registerAs))
                        {
                            Registrations.Add(registerAs, type);
                        }
                        // The class itself is found too (one instance per class, see ServiceCollection).
                        if (!Registrations.ContainsKey(type))
                        {
                            Registrations.Add(type, type);
                        }
                    }
                }
            }
            assembliesSeen = AppDomain.CurrentDomain.GetAssemblies().Length;
        }

        /// <summary>Loads the product assemblies (Torderel.*) that loaded assemblies reference, so their
        /// services are found before any of their types was touched.</summary>
        private static void LoadReferencedParts()
        {
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            var seen = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
            while (pending.Count > 0)
            {
                Assembly assembly = pending.Dequeue();
                if (assembly.IsDynamic)
                {
                    continue;
                }
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    if (!reference.Name.StartsWith("Torderel.", StringComparison.Ordinal) || !seen.Add(reference.Name))
                    {
                        continue;
                    }
                    try
                    {
                        pending.Enqueue(Assembly.Load(reference));
                    }
                    catch (Exception)
                    {
                        // An assembly that is not beside the program is not part of the host.
                    }
                }
            }
        }
    }
}
