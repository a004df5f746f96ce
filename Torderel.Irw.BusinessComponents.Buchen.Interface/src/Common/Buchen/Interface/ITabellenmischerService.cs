/*
 * The service that TabellenmischerService (012) implements; its members are that class's public operations.
 */
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Each merge has a plain variant returning ServiceResultRefreshInfoBase and a Pro variant
    /// returning ServiceResultErrorContainerRefreshInfoBase, and both take the same Context and
    /// TabellenmischerParams.
    /// </summary>
    public interface ITabellenmischerService
    {
        ServiceResultRefreshInfoBase MischeBuchungstabellen(Context context, TabellenmischerParams param);
        ServiceResultErrorContainerRefreshInfoBase MischeBuchungstabellenPro(Context context, TabellenmischerParams param);
        /// <summary>
        /// The Kanzlei merges name their parameter kanzleicontext, but its type is still Context.
        /// </summary>
        ServiceResultRefreshInfoBase MischeKanzleitabellen(Context kanzleicontext, TabellenmischerParams param);
        ServiceResultErrorContainerRefreshInfoBase MischeKanzleitabellenPro(Context kanzleicontext, TabellenmischerParams param);
    }
}
