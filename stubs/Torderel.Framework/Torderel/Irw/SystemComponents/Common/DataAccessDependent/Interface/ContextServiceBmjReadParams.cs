// Stand-in for the context service's read parameters for the fiscal years (Bmj) of a client.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class ContextServiceBmjReadParams
    {
        public ContextServiceBmjReadParams()
        {
        }

        public ContextServiceBmjReadParams(int bnr, int mnr, int? wjVon)
        {
            Bnr = bnr;
            Mnr = mnr;
            WjVon = wjVon;
        }

        public int Bnr { get; set; }

        public int Mnr { get; set; }

        public string SddId { get; set; }

        public bool OnlyFibu { get; set; }

        public int? WjVon { get; set; }

        public int? WjBis { get; set; }
    }
}
