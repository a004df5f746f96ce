// Stands in for the sort order of the product's account-sheet parameters (SortInfo, outside the repository): the
// fields the rows are sorted by, in order.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class SortInfo
    {
        public List<string> Fields { get; } = new List<string>();
    }
}
