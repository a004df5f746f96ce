// Stand-in for the KontenZuordnungen component's KontenUeberleitungInformation: one account of an earlier chart
// (AlternativKonto) and the account it maps to in the current chart (TorderelKonto, null when none is known).
namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    public class KontenUeberleitungInformation
    {
        public string AlternativKonto { get; set; }

        public string TorderelKonto { get; set; }
    }
}
