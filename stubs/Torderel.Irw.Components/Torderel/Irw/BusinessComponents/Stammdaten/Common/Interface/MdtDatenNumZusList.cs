// Stand-in for the product's generated MdtDatenNumZusList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class MdtDatenNumZusList : MdtDatenList<IMdtDatenNumZus, MdtDatenNumZus>, IMdtDatenNumZusList
    {
        public MdtDatenNumZusList() : base("MdtDatenNumZus")
        {
        }

        public MdtDatenNumZusList(DataTable table) : base(table)
        {
        }

        public IMdtDatenNumZus NewMdtDatenNumZus()
        {
            return New();
        }

        public IMdtDatenNumZusList Copy()
        {
            return new MdtDatenNumZusList(DataContainer.Copy());
        }
    }
}
