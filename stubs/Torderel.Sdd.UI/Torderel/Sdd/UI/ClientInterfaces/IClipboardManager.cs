// Stand-in for the SDD editor's clipboard of shared values.

namespace Torderel.Sdd.UI.ClientInterfaces
{
    /// <summary>Values the SDD editor shares with its plug-ins by key.</summary>
    public interface IClipboardManager
    {
        bool ContainsData<T>(string key, bool global);

        T GetData<T>(string key, bool global);
    }
}
