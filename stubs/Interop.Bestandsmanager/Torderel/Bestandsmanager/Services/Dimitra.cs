// Stand-in for the application's IDimitra service (the data-path setup program) as the Bestandsmanager (part 005)
// needs it from the container: a plain engine that keeps what it is given; a run sets up the data path's folder
// (DatapathName) and reports success, or DimitraErrorCode.Error without a data path.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IDimitra), AddOnDemand = true)]
    public class Dimitra : IDimitra
    {
        public dynamic Caption { get; set; }
        public dynamic CompareVersion { get; set; }
        public dynamic ConditionString { get; set; }
        public dynamic DatapathName { get; set; }
        public dynamic DisableCancel { get; set; }
        public dynamic InfoText { get; set; }
        public dynamic TorderelComponentId { get; set; }
        public dynamic UseVC9Runtime { get; set; }
        public dynamic XmlFile { get; set; }

        public dynamic Execute(params object[] args)
        {
            string datapath = DatapathName;
            if (string.IsNullOrEmpty(datapath))
                return DimitraErrorCode.Error;
            System.IO.Directory.CreateDirectory(datapath);
            return DimitraErrorCode.NoError;
        }

        public dynamic ExecuteWithLogFileViewer(params object[] args)
        {
            return Execute(args);
        }
    }
}
