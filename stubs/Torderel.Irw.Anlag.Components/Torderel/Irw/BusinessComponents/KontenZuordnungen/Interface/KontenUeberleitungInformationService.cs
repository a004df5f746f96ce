// Stand-in for the KontenZuordnungen component's service. No chart change is recorded here, so every account maps
// to no other account (TorderelKonto stays null) and the caller keeps its accounts.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    [Service(typeof(IKontenUeberleitungInformationService), AddOnDemand = true)]
    public class KontenUeberleitungInformationService : IKontenUeberleitungInformationService
    {
        public ServiceResultValueBase<IKontenUeberleitungInformationList> GetVorjahresKontenUeberleitungInfos(Context context, IKontenUeberleitungInformationList accounts)
        {
            KontenUeberleitungInformationList result = new KontenUeberleitungInformationList();
            for (int i = 0; i < accounts.Count; i++)
            {
                result.Add(new KontenUeberleitungInformation { AlternativKonto = accounts[i].AlternativKonto });
            }
            return new ServiceResultValueBase<IKontenUeberleitungInformationList>(result);
        }
    }
}
