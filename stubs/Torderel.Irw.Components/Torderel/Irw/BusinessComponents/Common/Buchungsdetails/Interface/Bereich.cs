// Stands in for the enum Bereich of the product's booking-details component (the areas an account-sheet read
// covers, KontoblattBuchungGetParameters.BereichInfo); only what the Buchen/Fibu parts use.
namespace Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface
{
    public enum Bereich
    {
        /// <summary>The general area (area 0).</summary>
        Allgemein = 0
    }
}
