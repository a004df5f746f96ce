// Stands in for the static class DataObjectListSorter of the product outside the repository: sorts a list of data
// objects in place by the property a SortField names (stable, in its direction); only what the Buchen/Fibu parts use.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class DataObjectListSorter
    {
        public static void SortList(object dataObjectList, SortField sortField)
        {
            var list = (IList)dataObjectList;
            if (list == null || list.Count < 2)
            {
                return;
            }
            object[] items = list.Cast<object>().ToArray();
            Func<object, object> key = item => item.GetType().GetProperty(sortField.PropertyName).GetValue(item, null);
            object[] sorted = (sortField.Direction == ListSortDirection.Descending
                ? items.OrderByDescending(key, System.Collections.Generic.Comparer<object>.Default)
                : items.OrderBy(key, System.Collections.Generic.Comparer<object>.Default)).ToArray();
            for (int i = 0; i < sorted.Length; i++)
            {
                list[i] = sorted[i];
            }
        }
    }
}
