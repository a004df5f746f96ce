// Stands in for the product's kinds of year-end processing (AllgemeineMdtDaten.JABearbForm, data
// element 10154: 1 integrated, 2 separate, i.e. the separate "Ordnungsmäßigkeitsfassung").
namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public enum JABearbFormType : short
    {
        Integriert = 1,
        Ordnungsmäßigkeitsfassung = 2
    }
}
