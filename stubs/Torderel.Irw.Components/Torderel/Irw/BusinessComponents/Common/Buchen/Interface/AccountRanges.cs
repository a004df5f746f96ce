// Stands in for the range list of the product's account selection (AccountInfo.Ranges, outside the repository).
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AccountRanges : List<KontoBereich>
    {
        public void Add(int konto)
        {
            Add(new KontoBereich(konto));
        }

        public void Add(int kontoVon, int kontoBis)
        {
            Add(new KontoBereich(kontoVon, kontoBis));
        }
    }
}
