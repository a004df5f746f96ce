// Stand-in for the industry-solution extender of the general client data.
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>The industry solutions valid for a chart of accounts and year.</summary>
    public class ClassOfBusinessExtender
    {
        private readonly Context context;

        public ClassOfBusinessExtender(Context context)
        {
            this.context = context;
        }

        /// <summary>The stand-in client knows no industry solutions.</summary>
        public IEnumerable<IBranchenloesungsDatenPC> GetValidClassesOfBusiness(int wjBegin, string skr)
        {
            return new IBranchenloesungsDatenPC[0];
        }
    }
}
