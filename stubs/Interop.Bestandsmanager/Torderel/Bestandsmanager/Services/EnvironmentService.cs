// Stand-in for the application's IEnvironmentService service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException; paths are the program folder, and no derivative or
// old-stock data path is installed.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IEnvironmentService), AddOnDemand = true)]
    public class EnvironmentService : IEnvironmentService, IExtendedEnvironmentService, ISpecificEnvironmentService
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IEnvironmentService.GetCompVersionBasis(params object[] args) { throw new System.NotSupportedException("GetCompVersionBasis"); }
        dynamic IEnvironmentService.GetCompVersionData(params object[] args) { throw new System.NotSupportedException("GetCompVersionData"); }
        dynamic IEnvironmentService.GetComponentId(params object[] args) { throw new System.NotSupportedException("GetComponentId"); }
        dynamic IEnvironmentService.GetComponentIdData(params object[] args) { throw new System.NotSupportedException("GetComponentIdData"); }
        dynamic IEnvironmentService.GetConfigPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IEnvironmentService.GetConfigPathBasis(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IEnvironmentService.GetDataCategory(params object[] args) { throw new System.NotSupportedException("GetDataCategory"); }
        dynamic IEnvironmentService.GetDataPathInfoList { get { throw new System.NotSupportedException("GetDataPathInfoList"); } }
        dynamic IEnvironmentService.GetGeneralizedVersionRz(params object[] args) { throw new System.NotSupportedException("GetGeneralizedVersionRz"); }
        int IEnvironmentService.GetInstalledDerivat() { return 0; }
        dynamic IEnvironmentService.GetMainVersionBasis(params object[] args) { throw new System.NotSupportedException("GetMainVersionBasis"); }
        dynamic IEnvironmentService.GetProductName(params object[] args) { throw new System.NotSupportedException("GetProductName"); }
        dynamic IEnvironmentService.GetProductVersionBasis(params object[] args) { throw new System.NotSupportedException("GetProductVersionBasis"); }
        dynamic IEnvironmentService.GetProgPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IEnvironmentService.GetProgPathBasis(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        bool IEnvironmentService.IsAltbestandDataPath(string datapath) { return false; }
        // No optional component is installed here (the Sdd data manager asks before it validates the areas).
        dynamic IEnvironmentService.IsComponentInstalled(dynamic a1) { return false; }
        bool IEnvironmentService.IsDerivatKanzleiRechnungswesen() { return false; }
        bool IEnvironmentService.IsMittelstandspaket() { return false; }

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        // No derivative is installed (GetInstalledDerivat 0): the rights component is the product's own, IRW20000.
        string IEnvironmentService.GetComponentIdDerivat() { return "IRW20000"; }
        string ISpecificEnvironmentService.GetComponentIdDerivat() { return "IRW20000"; }

        // The configuration and program paths of the extended environment: the program folder.
        dynamic IExtendedEnvironmentService.GetConfigPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IExtendedEnvironmentService.GetProgPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IExtendedEnvironmentService.GetBuildNumber(params object[] args) { throw new System.NotSupportedException("GetBuildNumber"); }
    
        // The same installation seen as the specific environment (the Sdd data manager and the Bestandsmanager cast to it).
        string ISpecificEnvironmentService.GetCurrentDataPath() { throw new System.NotSupportedException("GetCurrentDataPath"); }
        int ISpecificEnvironmentService.GetInstalledDerivat() { return 0; }
        dynamic ISpecificEnvironmentService.GetComponentIdData(params object[] args) { throw new System.NotSupportedException("GetComponentIdData"); }
        dynamic ISpecificEnvironmentService.GetComponentIdBasis(params object[] args) { throw new System.NotSupportedException("GetComponentIdBasis"); }
        dynamic ISpecificEnvironmentService.GetProductVersionBasis(params object[] args) { throw new System.NotSupportedException("GetProductVersionBasis"); }
    }
}
