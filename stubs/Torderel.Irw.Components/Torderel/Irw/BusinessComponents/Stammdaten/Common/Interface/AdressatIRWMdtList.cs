// Stand-in for the product's generated AdressatIRWMdtList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AdressatIRWMdtList : MdtDatenList<IAdressatIRWMdt, AdressatIRWMdt>, IAdressatIRWMdtList
    {
        public AdressatIRWMdtList() : base("AdressatIRWMdt")
        {
        }

        public AdressatIRWMdtList(DataTable table) : base(table)
        {
        }

        public IAdressatIRWMdt NewAdressatIRWMdt()
        {
            return New();
        }

        public IAdressatIRWMdtList Copy()
        {
            return new AdressatIRWMdtList(DataContainer.Copy());
        }
    }
}
