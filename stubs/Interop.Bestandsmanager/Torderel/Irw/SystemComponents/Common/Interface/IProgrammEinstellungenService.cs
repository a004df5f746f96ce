// Stand-in for Torderel.Irw.SystemComponents.Common.Interface.IProgrammEinstellungenService (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public interface IProgrammEinstellungenService
    {
        dynamic GetUserSettings<TX>(params object[] args);
    }
}
