// Stand-in for the product's generated AllgemeineMdtDatenList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AllgemeineMdtDatenList : MdtDatenList<IAllgemeineMdtDaten, AllgemeineMdtDaten>, IAllgemeineMdtDatenList
    {
        public AllgemeineMdtDatenList() : base("AllgemeineMdtDaten")
        {
        }

        public AllgemeineMdtDatenList(DataTable table) : base(table)
        {
        }

        public IAllgemeineMdtDaten NewAllgemeineMdtDaten()
        {
            return New();
        }

        public IAllgemeineMdtDatenList Copy()
        {
            return new AllgemeineMdtDatenList(DataContainer.Copy());
        }
    }
}
