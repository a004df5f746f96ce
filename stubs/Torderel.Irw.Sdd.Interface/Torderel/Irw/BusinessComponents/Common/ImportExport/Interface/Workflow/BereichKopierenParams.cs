// Stand-in for the import/export component's parameters for copying the batches of an area.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.ImportExport.Interface.Workflow
{
    public class BereichKopierenParams
    {
        public int NeueBereichsId { get; set; }

        public List<int> StapelIdsBelege { get; set; }

        public List<int> StapelIdsAhkWerteBelege { get; set; }
    }
}
