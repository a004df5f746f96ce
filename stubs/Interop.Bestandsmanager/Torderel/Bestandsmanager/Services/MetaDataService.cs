// Stand-in for the application's IMetaDataService service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IMetaDataService), AddOnDemand = true)]
    public class MetaDataService : IMetaDataService
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        /// <summary>The data element with the id from the project inventory (Buchen: value ranges); null when the inventory has none.</summary>
        dynamic IMetaDataService.GetDataelement<T>(dynamic a1)
        {
            object element = Torderel.Framework.Dataelements.DataelementValueTypeConverter.DefaultDataelementManager
                .GetProjectInventory("Torderel.Irw.ProjectInventory").GetDataelement((int)a1);
            return element is T ? (T)element : default(T);
        }
        dynamic IMetaDataService.GetDataelementSingleValue(params object[] args) { throw new System.NotSupportedException("GetDataelementSingleValue"); }
        bool IMetaDataService.IsInitialDatapath(string datapath, string metaDataPath) { return false; }
        Torderel.Irw.Kernel.DatabaseInfo IMetaDataService.MetaDataPath { get { return null; } }
        /// <summary>The table's entry of the product's metadata (data dictionary), which is not shipped: every table is
        /// unknown to it (null), and the callers go on without (005 reads the columns from the database's schema).</summary>
        dynamic IMetaDataService.Table(params object[] args) { return null; }
    }
}
