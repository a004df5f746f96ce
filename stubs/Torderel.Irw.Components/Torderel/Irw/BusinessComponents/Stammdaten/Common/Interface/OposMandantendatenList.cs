// Stand-in for the product's generated OposMandantendatenList (the client's open-item settings), kept in memory.
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class OposMandantendatenList : MdtDatenList<IOposMandantendaten, OposMandantendaten>, IOposMandantendatenList
    {
        public OposMandantendatenList() : base(OposMandantendaten.CreateTable())
        {
        }

        public OposMandantendatenList(DataTable table) : base(table)
        {
        }
    }
}
