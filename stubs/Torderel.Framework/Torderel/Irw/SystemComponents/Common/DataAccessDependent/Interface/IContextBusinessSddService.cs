// Stand-in for IContextBusinessSddService (the product's framework/kernel): only what the Bestandsmanager (part 005)
// and the Sdd central-client assignment (001) use; in the namespace both import (moved from stubs/Interop.Bestandsmanager).
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IContextBusinessSddService
    {
        dynamic GetBmFromGuidOrZmsd(params object[] args);
        dynamic GetSddGuid(params object[] args);
        dynamic GetZmsdAndKlassifizierungFromBM(params object[] args);
        dynamic IsInNumZus(params object[] args);
        dynamic ReadSddChanges(params object[] args);
        dynamic UpdateLeistungsuebersicht(params object[] args);
        dynamic UpdateNumZus(params object[] args);
    }
}
