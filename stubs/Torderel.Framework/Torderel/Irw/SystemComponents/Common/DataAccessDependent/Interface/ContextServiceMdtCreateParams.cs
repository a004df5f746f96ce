// Stand-in for the context service's parameters for creating a client-year Context.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class ContextServiceMdtCreateParams
    {
        public ContextServiceMdtCreateParams()
        {
        }

        public ContextServiceMdtCreateParams(int bnr, int mnr, int wjBegin)
        {
            Bnr = bnr;
            Mnr = mnr;
            WjBegin = wjBegin;
        }

        public int Bnr { get; set; }

        public int Mnr { get; set; }

        public int WjBegin { get; set; }
    }
}
