// Part of the host stand-in: the loadable types of an assembly (types whose dependencies are
// missing are skipped).
using System;
using System.Linq;
using System.Reflection;

namespace Torderel.Framework.WorkItemModel
{
    public static class AssemblyTypes
    {
        public static Type[] Get(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null).ToArray();
            }
        }
    }
}
