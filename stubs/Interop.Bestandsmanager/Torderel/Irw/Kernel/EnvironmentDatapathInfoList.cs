// Stand-in for Torderel.Irw.Kernel.EnvironmentDatapathInfoList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class EnvironmentDatapathInfoList : Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentDatapathInfoList
    {
        public dynamic Count { get; set; }
        public dynamic this[object key] { get { return null; } set { } }
        public System.Collections.Generic.IEnumerator<dynamic> GetEnumerator() { yield break; }
    }
}
