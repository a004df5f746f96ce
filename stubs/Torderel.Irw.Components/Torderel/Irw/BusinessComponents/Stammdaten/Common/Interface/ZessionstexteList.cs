// Stand-in for the product's generated ZessionstexteList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class ZessionstexteList : MdtDatenList<IZessionstexte, Zessionstexte>, IZessionstexteList
    {
        public ZessionstexteList() : base("Zessionstexte")
        {
        }

        public ZessionstexteList(DataTable table) : base(table)
        {
        }

        public IZessionstexte NewZessionstexte()
        {
            return New();
        }

        public IZessionstexte AddNew()
        {
            IZessionstexte item = New();
            Add(item);
            return item;
        }

        public IZessionstexteList Copy()
        {
            return new ZessionstexteList(DataContainer.Copy());
        }
    }
}
