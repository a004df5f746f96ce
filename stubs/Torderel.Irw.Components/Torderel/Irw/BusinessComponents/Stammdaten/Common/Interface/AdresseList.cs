// Stand-in for the product's generated AdresseList, kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AdresseList : MdtDatenList<IAdresse, Adresse>, IAdresseList
    {
        public AdresseList() : base("Adresse")
        {
        }

        public AdresseList(DataTable table) : base(table)
        {
        }

        public IAdresse NewAdresse()
        {
            return New();
        }

        public IAdresseList Copy()
        {
            return new AdresseList(DataContainer.Copy());
        }
    }
}
