// Stand-in for the system component's VerwaltBM data object: a client's stock on a data path (read by ContextService.ReadBmList).
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public class VerwaltBM : IVerwaltBM
    {
        public int MdtId { get; set; }
        public int BerNr { get; set; }
        public int MandNr { get; set; }
        public string Name { get; set; }
        public int RecyclerNr { get; set; }
        public int? ZmsdNr { get; set; }
        public Guid? SddId { get; set; }
        public Guid ObId { get; set; }
        public string WjVonBis { get; set; }
        public DateTime? LetzteSicherung { get; set; }
        public DateTime? CCTimestamp { get; set; }
        /// <summary>The stock's editing status (4: data fetched, the client not yet opened).</summary>
        public int Bearbeitungsstatus { get; set; }
    }
}
