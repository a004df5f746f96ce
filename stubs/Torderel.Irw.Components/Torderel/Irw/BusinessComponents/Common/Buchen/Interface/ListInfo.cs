// Stands in for the list selection of the product's account-sheet parameters (ListInfo, outside the repository).
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ListInfo
    {
        public ListType ListType { get; set; }
    }
}
