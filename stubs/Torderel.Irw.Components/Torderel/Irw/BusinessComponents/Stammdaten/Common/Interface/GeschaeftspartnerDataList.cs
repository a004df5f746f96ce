// Stands in for the product's list of business partners in a data set (the IGeschaeftspartnerList of
// IGeschaeftspartnerVerwaltungService.Get): the Geschaeftspartner data objects over the rows of the table it is given.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class GeschaeftspartnerDataList : MdtDatenList<IGeschaeftspartner, Geschaeftspartner>, IGeschaeftspartnerList
    {
        public GeschaeftspartnerDataList(DataTable table) : base(table)
        {
        }
    }
}
