// Part of the host stand-in's data layer: the data-object types behind a type name and a list type. A name
// ("Stapel") stands for the interface I<name> or the class <name> of the loaded parts and stand-ins; its
// properties are the columns of its table. A list interface that no loaded class implements gets a class made
// at run time (a List of its items), and so does an item interface: plain properties that hold what is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Torderel.Irw.SystemComponents.Data
{
    public static class DataObjectTypes
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<Type, Type> Made = new Dictionary<Type, Type>();
        private static Dictionary<string, List<Type>> typesByName;
        private static int indexedAssemblies;
        private static ModuleBuilder module;

        /// <summary>The data-object type of a name: the interface I&lt;name&gt;, else the class &lt;name&gt; (null: none).</summary>
        public static Type OfName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            string simple = name.Substring(name.LastIndexOf('.') + 1);
            return Find("I" + simple, t => t.IsInterface) ?? Find(simple, t => t.IsClass && !t.IsAbstract);
        }

        /// <summary>The columns of a type name: the properties of its data-object type (null: no such type).</summary>
        public static IList<string> Columns(string name)
        {
            Type type = OfName(name);
            return type == null ? null : Properties(type).Select(p => p.Name).ToList();
        }

        /// <summary>The item type of a list type (IList&lt;T&gt; or a generic list base).</summary>
        public static Type ItemType(Type listType)
        {
            for (Type t = listType; t != null && t != typeof(object); t = t.BaseType)
                if (t.IsGenericType && t.GetGenericArguments().Length == 1 && t.Name.Contains("List"))
                    return t.GetGenericArguments()[0];
            Type list = (listType.IsInterface && listType.IsGenericType && listType.GetGenericTypeDefinition() == typeof(IList<>) ? new[] { listType } : listType.GetInterfaces())
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            return list == null ? null : list.GetGenericArguments()[0];
        }

        /// <summary>The type name of a list type: its item type's name without I (IStapelList: Stapel).</summary>
        public static string NameOfList(Type listType)
        {
            Type item = ItemType(listType);
            string name = item != null && item != typeof(object) ? item.Name : listType.Name;
            if (item == null || item == typeof(object))
                foreach (string suffix in new[] { "SmartList", "List" })
                    if (name.EndsWith(suffix, StringComparison.Ordinal))
                    {
                        name = name.Substring(0, name.Length - suffix.Length);
                        break;
                    }
            if (name.EndsWith("Smart", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - 5);
            return name.Length > 1 && name[0] == 'I' && char.IsUpper(name[1]) ? name.Substring(1) : name;
        }

        /// <summary>A class of the type: itself, the class a loaded assembly has for it, or one made for it.</summary>
        public static Type ClassOf(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
                return type;
            lock (Sync)
            {
                Type made;
                if (Made.TryGetValue(type, out made))
                    return made;
                Index();
                Type found = typesByName.Values.SelectMany(l => l)
                    .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && type.IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                    .OrderBy(t => t.GetCustomAttributes(typeof(Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute), false)
                        .Cast<Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute>().Any(a => a.Type == type) ? 0 : 1)
                    .FirstOrDefault();
                if (found == null && type.IsInterface)
                {
                    Type item = ItemType(type);
                    found = item != null ? MakeList(type, item) : MakeItem(type);
                }
                if (found == null)
                    throw new InvalidOperationException("No class implements " + type.FullName + ".");
                Made[type] = found;
                return found;
            }
        }

        /// <summary>The readable properties of a data-object type that hold its values (not those of the framework's bases).</summary>
        public static IEnumerable<PropertyInfo> Properties(Type type)
        {
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            IEnumerable<Type> types = type.IsInterface ? new[] { type }.Concat(type.GetInterfaces()) : new[] { type };
            foreach (Type t in types)
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (p.GetIndexParameters().Length == 0 && p.CanRead && p.DeclaringType.Assembly != typeof(DataObjectTypes).Assembly && seen.Add(p.Name))
                        yield return p;
        }

        /// <summary>Sets the property of the object named like the column to the column's value (converted to its type).</summary>
        public static void SetValue(object item, string column, object value)
        {
            PropertyInfo property = item.GetType().GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || !property.CanWrite || property.GetIndexParameters().Length > 0)
                return;
            property.SetValue(item, ConvertTo(value, property.PropertyType), null);
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(object) || target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.InvariantCulture));
            if (target == typeof(bool) && value is string)
                return ((string)value).Trim() == "1" || bool.Parse((string)value);
            if (value is DateTime && (target == typeof(int) || target == typeof(long)))
                return Convert.ChangeType(int.Parse(((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), target, CultureInfo.InvariantCulture);
            if (target == typeof(Guid))
                return new Guid(value.ToString());
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static Type Find(string simpleName, Func<Type, bool> match)
        {
            lock (Sync)
            {
                Index();
                List<Type> types;
                return typesByName.TryGetValue(simpleName, out types)
                    ? types.Where(match).OrderByDescending(t => Properties(t).Count()).FirstOrDefault()
                    : null;
            }
        }

        private static void Index()
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();
            if (typesByName != null && assemblies.Length == indexedAssemblies)
                return;
            var index = new Dictionary<string, List<Type>>(StringComparer.Ordinal);
            foreach (Assembly assembly in assemblies.Where(a => a.GetName().Name.StartsWith("Torderel", StringComparison.OrdinalIgnoreCase)
                || a.GetName().Name.StartsWith("TORDEREL", StringComparison.Ordinal)))
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types)
                {
                    List<Type> list;
                    if (!index.TryGetValue(t.Name, out list))
                        index[t.Name] = list = new List<Type>();
                    list.Add(t);
                }
            }
            typesByName = index;
            indexedAssemblies = assemblies.Length;
        }

        private static ModuleBuilder Module
        {
            get
            {
                return module ?? (module = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Torderel.DataObjects.Made"), AssemblyBuilderAccess.Run)
                    .DefineDynamicModule("Torderel.DataObjects.Made"));
            }
        }

        /// <summary>A List of the items that implements the list interface (its own members answer their type's default).</summary>
        private static Type MakeList(Type listInterface, Type item)
        {
            TypeBuilder tb = Module.DefineType("Made." + listInterface.FullName, TypeAttributes.Public | TypeAttributes.Class,
                typeof(List<>).MakeGenericType(item));
            tb.AddInterfaceImplementation(listInterface);
            var own = new[] { listInterface }.Concat(listInterface.GetInterfaces())
                .Where(i => !(i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IList<>) || i.GetGenericTypeDefinition() == typeof(ICollection<>) || i.GetGenericTypeDefinition() == typeof(IEnumerable<>)))
                    && i != typeof(IEnumerable) && i != typeof(IList) && i != typeof(ICollection));
            foreach (Type i in own)
                foreach (MethodInfo m in i.GetMethods())
                    DefaultBody(tb, m);
            return tb.CreateType();
        }

        /// <summary>A class with a settable property for each property of the interface.</summary>
        private static Type MakeItem(Type itemInterface)
        {
            TypeBuilder tb = Module.DefineType("Made." + itemInterface.FullName, TypeAttributes.Public | TypeAttributes.Class);
            var done = new HashSet<MethodInfo>();
            var names = new HashSet<string>();
            foreach (Type i in new[] { itemInterface }.Concat(itemInterface.GetInterfaces()))
            {
                tb.AddInterfaceImplementation(i);
                foreach (PropertyInfo p in i.GetProperties())
                {
                    if (p.GetIndexParameters().Length > 0 || !names.Add(p.Name))
                        continue;
                    FieldBuilder field = tb.DefineField("_" + p.Name, p.PropertyType, FieldAttributes.Private);
                    PropertyBuilder property = tb.DefineProperty(p.Name, PropertyAttributes.None, p.PropertyType, null);
                    const MethodAttributes attributes = MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName;
                    MethodBuilder get = tb.DefineMethod("get_" + p.Name, attributes, p.PropertyType, Type.EmptyTypes);
                    ILGenerator il = get.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldfld, field);
                    il.Emit(OpCodes.Ret);
                    MethodBuilder set = tb.DefineMethod("set_" + p.Name, attributes, null, new[] { p.PropertyType });
                    il = set.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldarg_1);
                    il.Emit(OpCodes.Stfld, field);
                    il.Emit(OpCodes.Ret);
                    property.SetGetMethod(get);
                    property.SetSetMethod(set);
                    if (p.GetGetMethod() != null) { tb.DefineMethodOverride(get, p.GetGetMethod()); done.Add(p.GetGetMethod()); }
                    if (p.GetSetMethod() != null) { tb.DefineMethodOverride(set, p.GetSetMethod()); done.Add(p.GetSetMethod()); }
                }
            }
            foreach (Type i in new[] { itemInterface }.Concat(itemInterface.GetInterfaces()))
                foreach (MethodInfo m in i.GetMethods())
                    if (!done.Contains(m))
                        DefaultBody(tb, m);
            return tb.CreateType();
        }

        /// <summary>An explicit implementation of the interface method that returns its type's default.</summary>
        private static void DefaultBody(TypeBuilder tb, MethodInfo m)
        {
            if (m.IsGenericMethodDefinition)
                return;
            MethodBuilder mb = tb.DefineMethod(m.DeclaringType.FullName + "." + m.Name,
                MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                m.ReturnType, m.GetParameters().Select(p => p.ParameterType).ToArray());
            ILGenerator il = mb.GetILGenerator();
            if (m.ReturnType != typeof(void))
            {
                LocalBuilder local = il.DeclareLocal(m.ReturnType);
                il.Emit(OpCodes.Ldloca_S, local);
                il.Emit(OpCodes.Initobj, m.ReturnType);
                il.Emit(OpCodes.Ldloc_0);
            }
            il.Emit(OpCodes.Ret);
            tb.DefineMethodOverride(mb, m);
        }
    }
}
