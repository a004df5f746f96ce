// Stand-in for the product's generated MdtDatenImBereichList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class MdtDatenImBereichList : MdtDatenList<IMdtDatenImBereich, MdtDatenImBereich>, IMdtDatenImBereichList
    {
        public MdtDatenImBereichList() : base("MdtDatenImBereich")
        {
        }

        public MdtDatenImBereichList(DataTable table) : base(table)
        {
        }

        public IMdtDatenImBereich NewMdtDatenImBereich()
        {
            return New();
        }

        public IMdtDatenImBereichList Copy()
        {
            return new MdtDatenImBereichList(DataContainer.Copy());
        }
    }
}
