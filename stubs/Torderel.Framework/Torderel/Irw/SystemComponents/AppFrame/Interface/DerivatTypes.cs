// Stands in for the product's derivative numbers (Context.Derivat) as far as the Sdd views ask for
// them; the values follow data element 10150 (Irwderivat), Reco has no entry there.
namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public enum DerivatTypes
    {
        Rechnungswesen = 10,
        CompactRW = 11,
        RWEinzelplatz = 30,
        Reco = 70
    }
}
