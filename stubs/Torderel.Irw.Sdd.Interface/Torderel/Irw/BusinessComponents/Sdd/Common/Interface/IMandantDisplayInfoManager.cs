// Stands in for the Sdd interface assembly's service contract IMandantDisplayInfoManager (implemented by
// 013's MandantDisplayInfoManager): the display strings of a client context.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IMandantDisplayInfoManager
    {
        string GetAbschlussInfo(Context context);

        string GetAustriaInfo(Context context);
    }
}
