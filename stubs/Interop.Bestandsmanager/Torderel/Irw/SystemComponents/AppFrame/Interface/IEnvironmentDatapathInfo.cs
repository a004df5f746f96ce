// Stand-in for Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentDatapathInfo (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IEnvironmentDatapathInfo
    {
        dynamic Datapath { get; set; }
        dynamic DatapathDescription { get; set; }
        dynamic IsRemoteDirectory { get; set; }
        dynamic MachineName { get; set; }
    }
}
