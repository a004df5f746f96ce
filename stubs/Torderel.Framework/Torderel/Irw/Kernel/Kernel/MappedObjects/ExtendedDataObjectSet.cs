// Stands in for the class ExtendedDataObjectSet of the product outside the repository; only what the Buchen/Fibu parts use:
// a named set of data-object lists, each found by the name of its row type (BelegList as "Beleg").
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel.Kernel.MappedObjects
{
    public class ExtendedDataObjectSet : IDisposable
    {
        private readonly ListCollection lists = new ListCollection();

        public ExtendedDataObjectSet()
        {
        }

        public ExtendedDataObjectSet(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The lists of the set in the order they were added; <c>[typeName]</c> is the list of that row type or null.</summary>
        public ListCollection DataObjectLists
        {
            get { return lists; }
        }

        public void AddList(IEnumerable list)
        {
            lists.Add(list);
        }

        public void Dispose()
        {
            lists.Clear();
        }

        /// <summary>The lists of a set; a list added again under the same row type replaces the earlier one.</summary>
        public class ListCollection : IEnumerable
        {
            private readonly List<IEnumerable> items = new List<IEnumerable>();

            /// <summary>The list of the row type (its list type's name without "List", or its table name), or null.</summary>
            public dynamic this[string typeName]
            {
                get { return items.Find(l => TypeName(l) == typeName); }
            }

            public int Count
            {
                get { return items.Count; }
            }

            public void Add(IEnumerable list)
            {
                if (list == null)
                {
                    return;
                }
                items.RemoveAll(l => TypeName(l) == TypeName(list));
                items.Add(list);
            }

            public void Clear()
            {
                items.Clear();
            }

            public IEnumerator GetEnumerator()
            {
                return items.GetEnumerator();
            }

            private static string TypeName(IEnumerable list)
            {
                var dataObjectList = list as Torderel.Framework.Data.Daly.DataObjects.DataObjectList;
                if (dataObjectList != null)
                {
                    return dataObjectList.TypeName;
                }
                string name = list.GetType().Name;
                return name.EndsWith("List", StringComparison.Ordinal) ? name.Substring(0, name.Length - 4) : name;
            }
        }
    }
}
