// Stand-in for the Anlag.Inventare component's asset data service: builds its statements with the framework's
// statement service.
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Inventare.Interface
{
    [Service(typeof(IInventarDatenService), AddOnDemand = true)]
    public class InventarDatenService : IInventarDatenService
    {
        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        /// <summary>The distinct account numbers of the client's assets (AnlInventarStamm).</summary>
        public IExtendedSelectStatement GetKontoSelectStatement(Context context)
        {
            dynamic statement = StatementService.CreateExtendedSelectStatement();
            statement.From = StatementService.CreateExtendedDataSource("AnlInventarStamm", "AnlInventarStamm");
            statement.SelectFields.Add(StatementService.CreateExtendedField("AnlInventarStamm", "KontoNr"));
            statement.Distinct = true;
            statement.Where.And.Compare("AnlInventarStamm", "MdtId", context.MdtId);
            return statement;
        }
    }
}
