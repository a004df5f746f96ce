// Stand-in for the context service's read parameters for the fiscal years (Bmj) of a client.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class ContextServiceBmjReadParams
    {
        public ContextServiceBmjReadParams()
        {
        }

        /// <summary>The fiscal years of the client from wjVon to wjBis (Buchen).</summary>
        public ContextServiceBmjReadParams(int bnr, int mnr, int? wjVon, int? wjBis)
            : this(bnr, mnr, wjVon)
        {
            WjBis = wjBis;
        }

        public ContextServiceBmjReadParams(int bnr, int mnr, int? wjVon)
        {
            Bnr = bnr;
            Mnr = mnr;
            WjVon = wjVon;
        }

        public int Bnr { get; set; }

        public int Mnr { get; set; }

        public System.Guid SddId { get; set; }

        public bool OnlyFibu { get; set; }

        public int? WjVon { get; set; }

        public int? WjBis { get; set; }
        public System.Collections.Generic.List<string> AdditionalInfo { get; } = new System.Collections.Generic.List<string>();
        public int RecyclerNr { get; set; }
    }
}
