// Stand-in for the account picker's result.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface
{
    public class KontenauswahlResult
    {
        public WorkItemResult WorkItemResult { get; set; }

        /// <summary>The picked account number.</summary>
        public long Value { get; set; }
    }
}
