// Stand-in for the central client directory (ZMSD) that the central-client service reads and writes (outside the
// repository): the stand-in client's table ZentraleMdtZuordnung, one row per central client; BeraterNr/MandantenNr
// name the local client assigned to it (0: none).
using System.Data;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public class ZentraleMdtZuordnungList : MdtDatenList<IZentraleMdtZuordnung, ZentraleMdtZuordnung>
    {
        public ZentraleMdtZuordnungList() : base("ZentraleMdtZuordnung")
        {
        }

        public ZentraleMdtZuordnungList(DataTable table) : base(table)
        {
        }
    }
}
