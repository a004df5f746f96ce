// Stands in for the framework's business length of a data element (digits before and after the period).
namespace Torderel.Framework.Dataelements
{
    public class BusinessLength
    {
        public int CharactersBeforePeriod { get; set; }

        public int CharactersAfterPeriod { get; set; }
    }
}
