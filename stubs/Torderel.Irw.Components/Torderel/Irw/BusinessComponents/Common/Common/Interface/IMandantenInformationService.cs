// Stand-in for the service that hands out the asset-management business objects of a client.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IMandantenInformationService
    {
        IBestandsdiensteBusiness GetBestandsdiensteBusinessObject(Context context);

        IMandantenDatenBusiness GetMandantenDatenBusinessObject(Context context);
    }
}
