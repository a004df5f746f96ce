// Stand-in for the Konten component's KontenFilterBaseWithBaseFilter: an account filter narrowed by a base filter,
// with the filters it depends on.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    [Serializable]
    public abstract class KontenFilterBaseWithBaseFilter : IKontenFilter
    {
        private readonly List<IKontenFilter> dependendFilters = new List<IKontenFilter>();

        public IKontenFilter BaseFilter { get; set; }

        protected IList<IKontenFilter> DependendFilters
        {
            get { return dependendFilters; }
        }
    }
}
