// Stands in for the grouping of the product's account-figure parameters (Cumulation, outside the repository): the
// fields the figures are summed by (none: account and fiscal month).
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class Cumulation
    {
        public List<string> Fields { get; } = new List<string>();
    }
}
