// Stands in for the filter of the product's account-information parameters (KontenParams.Filter, outside the
// repository): the account filters it is given, all of which an account must meet.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class KontenFilterCollection
    {
        private readonly List<object> filters = new List<object>();

        public IList<object> Filters
        {
            get { return filters; }
        }

        public void And(object filter)
        {
            filters.Add(filter);
        }
    }
}
