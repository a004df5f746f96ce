// Stand-in for the application's IProgrammEinstellungenService service as the Bestandsmanager (part 005) needs it from the
// container: registered for the host; members whose answer needs the product's databases or
// programs report NotSupportedException.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IProgrammEinstellungenService), AddOnDemand = true)]
    public class ProgrammEinstellungenService : IProgrammEinstellungenService
    {

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IProgrammEinstellungenService.GetUserSettings<TX>(params object[] args) { throw new System.NotSupportedException("GetUserSettings<TX>"); }
    }
}
