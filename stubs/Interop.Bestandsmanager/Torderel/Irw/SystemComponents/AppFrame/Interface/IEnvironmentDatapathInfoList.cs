// Stand-in for Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentDatapathInfoList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IEnvironmentDatapathInfoList
    {
        dynamic Count { get; set; }
        dynamic this[object key] { get; set; }
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
