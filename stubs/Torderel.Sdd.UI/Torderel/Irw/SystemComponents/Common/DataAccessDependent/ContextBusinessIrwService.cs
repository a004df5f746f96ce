// Stand-in for the kernel's context business service of the IRW (outside the repository): the merge of the account
// functions the Sdd listener asks for after a synchronisation; it keeps the clients merged and reports success.
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent
{
    [Service(typeof(IContextBusinessIrwService), AddOnDemand = true)]
    public class ContextBusinessIrwService : IContextBusinessIrwService
    {
        private readonly List<Context> merged = new List<Context>();

        /// <summary>The contexts whose account functions were merged, in order.</summary>
        public IList<Context> Merged
        {
            get { return merged; }
        }

        public ServiceResultErrorContainerRefreshInfoBase MischeKontofunktionen(Context context, bool force)
        {
            merged.Add(context);
            return new ServiceResultErrorContainerRefreshInfoBase(new Torderel.Framework.Validation.ValidationManager());
        }
    }
}
