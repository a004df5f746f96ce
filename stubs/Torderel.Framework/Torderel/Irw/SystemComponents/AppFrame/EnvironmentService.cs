// Stand-in for the application's environment service (IEnvironmentService and the extended/specific views of it):
// product name, component ids and versions are the plain values of Environment.settings beside the assembly (lines
// Name=value); paths are the program folder; the current data path is the active data directory of the
// configuration database (ConfigDB, component IRW10000); the data paths of a category those Environment.settings lists
// (DataPaths=description|path;...); no derivative or old-stock data path; an optional component
// is installed when Environment.settings lists it (InstalledComponents=S0000150,...).
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.SystemComponents.AppFrame
{
    [Service(typeof(IEnvironmentService), AddOnDemand = true)]
    public class EnvironmentService : IEnvironmentService, IExtendedEnvironmentService, ISpecificEnvironmentService
    {
        /// <summary>The value of name in Environment.settings beside this assembly (component values: name.component first).</summary>
        private static string Setting(string name, params object[] component)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(EnvironmentService).Assembly.Location), "Environment.settings");
            var values = new System.Collections.Generic.Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            foreach (string line in System.IO.File.ReadAllLines(file))
                if (line.IndexOf('=') > 0)
                    values[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            string value;
            if (component != null && component.Length > 0 && component[0] != null && values.TryGetValue(name + "." + component[0], out value))
                return value;
            if (values.TryGetValue(name, out value))
                return value;
            throw new System.Collections.Generic.KeyNotFoundException(name + " is not in " + file);
        }

        dynamic IEnvironmentService.GetCompVersionBasis(params object[] args) { return Setting("CompVersionBasis", args); }
        dynamic IEnvironmentService.GetCompVersionData(params object[] args) { return Setting("CompVersionData", args); }
        dynamic IEnvironmentService.GetComponentId(params object[] args) { return Setting("ComponentId", args); }
        dynamic IEnvironmentService.GetComponentIdData(params object[] args) { return Setting("ComponentIdData", args); }
        dynamic IEnvironmentService.GetConfigPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IEnvironmentService.GetConfigPathBasis(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IEnvironmentService.GetDataCategory(params object[] args) { return Setting("DataCategory", args); }
        /// <summary>
        /// GetDataPathInfoList(componentId, category): the data paths of the category that Environment.settings lists
        /// (DataPaths.category, else DataPaths: description|path;description|path...), local directories of this machine,
        /// as the kernel's EnvironmentDatapathInfoList (none listed: an empty list).
        /// </summary>
        dynamic IEnvironmentService.GetDataPathInfoList
        {
            get { return new System.Func<object, object, Torderel.Irw.Kernel.ServiceResultValueBase<object>>((component, category) => new Torderel.Irw.Kernel.ServiceResultValueBase<object>(DataPathInfoList(category))); }
        }

        private static object DataPathInfoList(object category)
        {
            dynamic list = System.Activator.CreateInstance(KernelType("EnvironmentDatapathInfoList"));
            string paths;
            try
            {
                paths = Setting("DataPaths", category);
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
                return list;
            }
            foreach (string entry in paths.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                dynamic info = System.Activator.CreateInstance(KernelType("EnvironmentDatapathInfo"));
                info.DatapathDescription = entry.Split('|')[0].Trim();
                info.Datapath = entry.Substring(entry.IndexOf('|') + 1).Trim();
                info.IsRemoteDirectory = 0;
                info.MachineName = System.Environment.MachineName;
                list.Add(info);
            }
            return list;
        }

        /// <summary>The kernel's class of a data-object name (the Bestandsmanager's are not referenced here).</summary>
        private static System.Type KernelType(string name)
        {
            return Torderel.Irw.SystemComponents.Data.DataObjectTypes.ClassOf(Torderel.Irw.SystemComponents.Data.DataObjectTypes.OfName(name));
        }
        dynamic IEnvironmentService.GetGeneralizedVersionRz(params object[] args) { return Setting("GeneralizedVersionRz", args); }
        int IEnvironmentService.GetInstalledDerivat() { return 0; }
        dynamic IEnvironmentService.GetMainVersionBasis(params object[] args) { return Setting("MainVersionBasis", args); }
        dynamic IEnvironmentService.GetProductName(params object[] args) { return Setting("ProductName", args); }
        dynamic IEnvironmentService.GetProductVersionBasis(params object[] args) { return Setting("ProductVersionBasis", args); }
        dynamic IEnvironmentService.GetProgPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IEnvironmentService.GetProgPathBasis(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        bool IEnvironmentService.IsAltbestandDataPath(string datapath) { return false; }
        // An optional component is installed where Environment.settings lists it (the Sdd data manager asks before it
        // validates the areas, the immediate entry's booking machine for S0000150); none is listed by default.
        dynamic IEnvironmentService.IsComponentInstalled(dynamic a1)
        {
            string component = System.Convert.ToString(a1);
            string installed;
            try
            {
                installed = Setting("InstalledComponents");
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
                return false;
            }
            return System.Array.Exists(installed.Split(','), c => c.Trim() == component);
        }
        bool IEnvironmentService.IsDerivatKanzleiRechnungswesen() { return false; }
        bool IEnvironmentService.IsMittelstandspaket() { return false; }

        // No derivative is installed (GetInstalledDerivat 0): the rights component is the product's own, IRW20000.
        string IEnvironmentService.GetComponentIdDerivat() { return "IRW20000"; }
        string ISpecificEnvironmentService.GetComponentIdDerivat() { return "IRW20000"; }

        // The configuration and program paths of the extended environment: the program folder.
        dynamic IExtendedEnvironmentService.GetConfigPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IExtendedEnvironmentService.GetProgPath(params object[] args) { return System.AppDomain.CurrentDomain.BaseDirectory; }
        dynamic IExtendedEnvironmentService.GetBuildNumber(params object[] args) { return Setting("BuildNumber", args); }
    
        // The same installation seen as the specific environment (the Sdd data manager and the Bestandsmanager cast to it).
        string ISpecificEnvironmentService.GetCurrentDataPath()
        {
            return Torderel.ConfigDB.ConfigDBFactory.CreateConfigDBInstance().GetComponent("IRW10000").GetDataCategory("Data").GetActiveDirectory().Path;
        }
        int ISpecificEnvironmentService.GetInstalledDerivat() { return 0; }
        dynamic ISpecificEnvironmentService.GetComponentIdData(params object[] args) { return Setting("ComponentIdData", args); }
        dynamic ISpecificEnvironmentService.GetComponentIdBasis(params object[] args) { return Setting("ComponentIdBasis", args); }
        dynamic ISpecificEnvironmentService.GetProductVersionBasis(params object[] args) { return Setting("ProductVersionBasis", args); }
    }
}
