// Stand-in for the Anlag.Inventare component's IInventarDatenService: statements over the asset master data.
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Inventare.Interface
{
    public interface IInventarDatenService
    {
        /// <summary>A select of the account numbers the client's assets are booked on.</summary>
        IExtendedSelectStatement GetKontoSelectStatement(Context context);
    }
}
