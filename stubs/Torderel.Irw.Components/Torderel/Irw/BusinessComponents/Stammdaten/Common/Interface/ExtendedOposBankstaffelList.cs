// Stand-in for the product's generated ExtendedOposBankstaffelList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ExtendedOposBankstaffelList : MdtDatenList<IExtendedOposBankstaffel, ExtendedOposBankstaffel>, IExtendedOposBankstaffelList
    {
        public ExtendedOposBankstaffelList() : base("ExtendedOposBankstaffel")
        {
        }

        public ExtendedOposBankstaffelList(DataTable table) : base(table)
        {
        }

        public IExtendedOposBankstaffel NewExtendedOposBankstaffel()
        {
            return New();
        }

        public IExtendedOposBankstaffelList Copy()
        {
            return new ExtendedOposBankstaffelList(DataContainer.Copy());
        }
    }
}
