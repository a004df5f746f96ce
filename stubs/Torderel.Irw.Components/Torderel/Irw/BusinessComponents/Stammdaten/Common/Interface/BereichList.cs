// Stand-in for the product's generated BereichList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class BereichList : MdtDatenList<IBereich, Bereich>, IBereichList
    {
        public BereichList() : base("Bereich")
        {
        }

        public BereichList(DataTable table) : base(table)
        {
        }

        public IBereich NewBereich()
        {
            return New();
        }

        public IBereichList Copy()
        {
            return new BereichList(DataContainer.Copy());
        }
    }
}
