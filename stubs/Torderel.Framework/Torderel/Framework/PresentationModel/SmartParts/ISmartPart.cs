// Stand-in for the framework's view as the host sees it: its key and the platform object (the
// WinForms control) that a workspace shows.
namespace Torderel.Framework.PresentationModel.SmartParts
{
    public interface ISmartPart
    {
        string Key { get; }

        /// <summary>True when the smart part wraps a view that is no ISmartPart itself.</summary>
        bool IsAdapter { get; }

        object PlatformObject { get; }
    }
}
