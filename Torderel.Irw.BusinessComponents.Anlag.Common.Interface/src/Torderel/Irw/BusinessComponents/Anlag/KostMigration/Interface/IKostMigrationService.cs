/*
 * Declares a service that returns cost-centre and cost-unit lists for a context, each wrapped in
 * ServiceResultValueBase, with an option to sort them.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.KostMigration.Interface
{
    public interface IKostMigrationService
    {
        ServiceResultValueBase<Anlag.Common.Interface.IAnlKostenstelleViewList> GetKostenstelleList(Context context, bool sort);

        ServiceResultValueBase<Anlag.Common.Interface.IAnlKostentraegerViewList> GetKostentraegerList(Context context, bool sort);
    }
}
