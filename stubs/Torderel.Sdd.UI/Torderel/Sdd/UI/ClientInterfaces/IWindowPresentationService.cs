// Stand-in for the SDD client's window presentation service (Torderel.Sdd.UI.ClientInterfaces, outside the
// repository): only what the Sdd work items call. The SDD client plug-in hands it in; the host here has none.
namespace Torderel.Sdd.UI.ClientInterfaces
{
    public interface IWindowPresentationService
    {
        /// <summary>Shows the browser of the info's type; true when it was shown. The choice is in the info.</summary>
        bool ShowBrowsing(BrowsingInfo browsingInfo);

        /// <summary>Raised for each data action the SDD editors broadcast while listening.</summary>
        event System.EventHandler<EditorDataActionEventArgs> EditorDataActionOccurred;

        void StartBroadcastListening();

        void StopBroadcastListening();
    }
}
