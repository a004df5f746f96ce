// Stand-in for the Konten component's KontenFilterFactory: creates an account filter of the asked interface from
// the loaded class that implements it.
using System;
using System.Linq;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public static class KontenFilterFactory
    {
        public static T CreateFilter<T>() where T : class
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
            if (type == null)
            {
                throw new NotSupportedException("No account filter implements " + typeof(T).FullName + ".");
            }
            return (T)Activator.CreateInstance(type);
        }
    }
}
