// Stand-in for the framework's collections Items and WorkItems of a work item: objects added or
// created here are built up in the owning work item (dependencies, state, event broker). Like the
// framework's collection it enumerates its entries as id/item pairs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.Framework.WorkItemModel
{
    public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
    {
        private readonly WorkItem owner;
        private readonly List<KeyValuePair<string, TItem>> items = new List<KeyValuePair<string, TItem>>();

        public ManagedObjectCollection(WorkItem owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem
        {
            return (TTypeToBuild)AddNew(typeof(TTypeToBuild), null);
        }

        public TTypeToBuild AddNew<TTypeToBuild>(string id) where TTypeToBuild : TItem
        {
            return (TTypeToBuild)AddNew(typeof(TTypeToBuild), id);
        }

        public TItem AddNew(Type typeToBuild, string id)
        {
            object item = Builder.Create(typeToBuild, owner);
            return Add((TItem)item, id);
        }

        public TItem Add(TItem item)
        {
            return Add(item, null);
        }

        public TItem Add(TItem item, string id)
        {
            var workItem = item as WorkItem;
            if (workItem != null)
            {
                // A child work item finds the services of its parent: link it before building it up.
                workItem.SetParent(owner);
                if (id != null)
                {
                    workItem.ID = id;
                }
                id = workItem.ID;
                items.Add(new KeyValuePair<string, TItem>(id, item));
                Builder.BuildUp(workItem, workItem);
            }
            else
            {
                items.Add(new KeyValuePair<string, TItem>(id ?? Guid.NewGuid().ToString(), item));
                Builder.BuildUp(item, owner);
            }
            return item;
        }

        public TItem Get(string id)
        {
            foreach (var pair in items)
            {
                if (pair.Key == id)
                {
                    return pair.Value;
                }
            }
            return default(TItem);
        }

        public bool Contains(TItem item)
        {
            return items.Any(p => Equals(p.Value, item));
        }

        public void Remove(TItem item)
        {
            items.RemoveAll(p => Equals(p.Value, item));
        }

        /// <summary>All items of the given type.</summary>
        public ICollection<TSearchType> FindByType<TSearchType>()
        {
            return items.Select(p => p.Value).OfType<TSearchType>().ToList();
        }

        public TItem[] ToArray()
        {
            return items.Select(p => p.Value).ToArray();
        }

        public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator()
        {
            return items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
