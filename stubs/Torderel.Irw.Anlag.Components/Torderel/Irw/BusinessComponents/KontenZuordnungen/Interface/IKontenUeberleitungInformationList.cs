// Stand-in for the KontenZuordnungen component's IKontenUeberleitungInformationList: a list of account mappings.
namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    public interface IKontenUeberleitungInformationList
    {
        int Count { get; }

        KontenUeberleitungInformation this[int index] { get; }
    }
}
