// Stand-in for the kernel's SortField: one sort key (property name and direction) of a list.
using System.ComponentModel;

namespace Torderel.Irw.Kernel
{
    public class SortField
    {
        /// <summary>Sorts ascending by the property (Buchen).</summary>
        public SortField(string propertyName)
            : this(propertyName, ListSortDirection.Ascending)
        {
        }

        public SortField(string propertyName, ListSortDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }

        public ListSortDirection Direction { get; set; }
    }
}
