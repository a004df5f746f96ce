// Stand-in for Torderel.Irw.SystemComponents.Common.Interface.IDimitra (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public interface IDimitra
    {
        dynamic Caption { get; set; }
        dynamic CompareVersion { get; set; }
        dynamic ConditionString { get; set; }
        dynamic DatapathName { get; set; }
        dynamic DisableCancel { get; set; }
        dynamic Execute(params object[] args);
        dynamic ExecuteWithLogFileViewer(params object[] args);
        dynamic InfoText { get; set; }
        dynamic TorderelComponentId { get; set; }
        dynamic UseVC9Runtime { get; set; }
        dynamic XmlFile { get; set; }
    }
}
