// Stand-in for the context service's read parameters for the consultant's charts of accounts.

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class ContextServiceSKIReadParams
    {
        public int Bnr { get; set; }

        public int JahrVon { get; set; }

        public int JahrBis { get; set; }
    }
}
