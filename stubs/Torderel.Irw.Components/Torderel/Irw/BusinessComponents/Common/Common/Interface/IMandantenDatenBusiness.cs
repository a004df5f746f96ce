// Stand-in for the asset-management business object of a client's master data.

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IMandantenDatenBusiness
    {
        bool CheckCanChangeWjBegin(Torderel.Irw.Kernel.Context context, System.DateTime newBeginOfFiscalYear);
    }
}
