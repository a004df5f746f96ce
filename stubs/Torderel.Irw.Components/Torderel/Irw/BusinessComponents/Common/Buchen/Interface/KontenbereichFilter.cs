// Stands in for the product's account filter IKontenbereichFilter (outside the repository): the accounts of the
// ranges added, narrowed by a base filter.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontenbereichFilter : IKontenbereichFilter
    {
        public List<KontoBereich> Bereiche { get; } = new List<KontoBereich>();

        public dynamic BaseFilter { get; set; }

        public dynamic Add(dynamic bereich)
        {
            Bereiche.Add((KontoBereich)bereich);
            return null;
        }
    }
}
