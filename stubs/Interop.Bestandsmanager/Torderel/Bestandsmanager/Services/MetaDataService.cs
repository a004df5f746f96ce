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
        dynamic IMetaDataService.GetDataelement<T>(dynamic a1) { throw new System.NotSupportedException("GetDataelement<T>"); }
        dynamic IMetaDataService.GetDataelementSingleValue(params object[] args) { throw new System.NotSupportedException("GetDataelementSingleValue"); }
        bool IMetaDataService.IsInitialDatapath(string datapath, string metaDataPath) { return false; }
        Torderel.Irw.Kernel.DatabaseInfo IMetaDataService.MetaDataPath { get { return null; } }
        dynamic IMetaDataService.Table(params object[] args) { throw new System.NotSupportedException("Table"); }
    }
}
