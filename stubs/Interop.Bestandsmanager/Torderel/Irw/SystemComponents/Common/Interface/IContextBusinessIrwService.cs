// Stand-in for Torderel.Irw.SystemComponents.Common.Interface.IContextBusinessIrwService (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public interface IContextBusinessIrwService
    {
        dynamic MischeKontofunktionen(params object[] args);
    }
}
