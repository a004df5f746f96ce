// Stand-in for the product's generated AdressatIRWList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AdressatIRWList : MdtDatenList<IAdressatIRW, AdressatIRW>, IAdressatIRWList
    {
        public AdressatIRWList() : base("AdressatIRW")
        {
        }

        public AdressatIRWList(DataTable table) : base(table)
        {
        }

        public IAdressatIRW NewAdressatIRW()
        {
            return New();
        }

        public IAdressatIRWList Copy()
        {
            return new AdressatIRWList(DataContainer.Copy());
        }
    }
}
