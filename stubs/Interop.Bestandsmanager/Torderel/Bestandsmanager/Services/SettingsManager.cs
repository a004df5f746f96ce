// Stand-in for the application's ISettingsManager service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Framework.SettingsModel;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(ISettingsManager), AddOnDemand = true)]
    public class SettingsManager : ISettingsManager
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic ISettingsManager.ActiveSettingsContextKey { get { throw new System.NotSupportedException("ActiveSettingsContextKey"); } set { } }
        dynamic ISettingsManager.AddNewSettingsContext(params object[] args) { throw new System.NotSupportedException("AddNewSettingsContext"); }
        dynamic ISettingsManager.ReadSettings<T>(dynamic a1, dynamic a2, dynamic a3, dynamic a4) { throw new System.NotSupportedException("ReadSettings<T>"); }
        void ISettingsManager.RemoveSettingsContext(string name) { }
        System.Collections.Generic.IEnumerable<ISettingsContext> ISettingsManager.SettingsContexts { get { throw new System.NotSupportedException("SettingsContexts"); } }
        dynamic ISettingsManager.WriteSettings(dynamic a1, dynamic a2, dynamic a3) { throw new System.NotSupportedException("WriteSettings"); }
        dynamic ISettingsManager.ReadSettings(params object[] args) { throw new System.NotSupportedException("ReadSettings"); }
    }
}
