// Stand-in for Torderel.Irw.Kernel.EnvironmentDatapathInfo (the product's framework/kernel): one data path the environment service lists.
namespace Torderel.Irw.Kernel
{
    public class EnvironmentDatapathInfo : Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentDatapathInfo
    {
        public dynamic Datapath { get; set; }
        public dynamic DatapathDescription { get; set; }
        public dynamic IsRemoteDirectory { get; set; }
        public dynamic MachineName { get; set; }
    }
}
