// Stand-in for the framework's settings context (Torderel.Framework.SettingsModel.ISettingsContext):
// one named set of settings (for example "User") of the settings manager.
namespace Torderel.Framework.SettingsModel
{
    public interface ISettingsContext
    {
        string Name { get; }
    }
}
