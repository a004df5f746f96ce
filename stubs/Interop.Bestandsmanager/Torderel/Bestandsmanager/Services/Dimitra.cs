// Stand-in for the application's IDimitra service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IDimitra), AddOnDemand = true)]
    public class Dimitra : IDimitra
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IDimitra.Caption { get { throw new System.NotSupportedException("Caption"); } set { } }
        dynamic IDimitra.CompareVersion { get { throw new System.NotSupportedException("CompareVersion"); } set { } }
        dynamic IDimitra.ConditionString { get { throw new System.NotSupportedException("ConditionString"); } set { } }
        dynamic IDimitra.DatapathName { get { throw new System.NotSupportedException("DatapathName"); } set { } }
        dynamic IDimitra.DisableCancel { get { throw new System.NotSupportedException("DisableCancel"); } set { } }
        dynamic IDimitra.Execute(params object[] args) { throw new System.NotSupportedException("Execute"); }
        dynamic IDimitra.ExecuteWithLogFileViewer(params object[] args) { throw new System.NotSupportedException("ExecuteWithLogFileViewer"); }
        dynamic IDimitra.InfoText { get { throw new System.NotSupportedException("InfoText"); } set { } }
        dynamic IDimitra.TorderelComponentId { get { throw new System.NotSupportedException("TorderelComponentId"); } set { } }
        dynamic IDimitra.UseVC9Runtime { get { throw new System.NotSupportedException("UseVC9Runtime"); } set { } }
        dynamic IDimitra.XmlFile { get { throw new System.NotSupportedException("XmlFile"); } set { } }
    }
}
