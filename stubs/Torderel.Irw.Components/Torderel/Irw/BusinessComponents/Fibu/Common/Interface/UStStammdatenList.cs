// Stand-in for the product's generated UStStammdatenList, kept in memory.
using System.Data;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public class UStStammdatenList : MdtDatenList<IUStStammdaten, UStStammdaten>, IUStStammdatenList
    {
        public UStStammdatenList() : base("UStStammdaten")
        {
        }

        public UStStammdatenList(DataTable table) : base(table)
        {
        }
    }
}
