// Stand-in for the kernel's context business service of the IRW (outside the repository), in the namespace the Sdd
// listener imports: only what it calls. Kept in this project, which part 005 does not reference: 005 sees its own
// stand-in of the type under Torderel.Irw.SystemComponents.Common.Interface and imports both namespaces.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IContextBusinessIrwService
    {
        /// <summary>Merges the account functions of the client's context.</summary>
        ServiceResultErrorContainerRefreshInfoBase MischeKontofunktionen(Context context, bool force);
    }
}
