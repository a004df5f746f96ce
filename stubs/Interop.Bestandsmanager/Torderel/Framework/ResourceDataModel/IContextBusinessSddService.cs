// Stand-in for Torderel.Framework.ResourceDataModel.IContextBusinessSddService (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.ResourceDataModel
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
