// Stand-in for the KontenZuordnungen component's service that maps the accounts of the previous year's chart.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    public interface IKontenUeberleitungInformationService
    {
        /// <summary>The given accounts with the account each maps to in the context's chart.</summary>
        ServiceResultValueBase<IKontenUeberleitungInformationList> GetVorjahresKontenUeberleitungInfos(Context context, IKontenUeberleitungInformationList accounts);
    }
}
