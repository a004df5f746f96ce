// Stands in for the batch selection of the product's account-figure and account-sheet parameters (StapelInfo,
// outside the repository): the batches, each with the vouchers asked for (none: all of its vouchers).
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class StapelAuswahl
    {
        public List<StapelBelege> StapelBelegeInfo { get; } = new List<StapelBelege>();
    }
}
