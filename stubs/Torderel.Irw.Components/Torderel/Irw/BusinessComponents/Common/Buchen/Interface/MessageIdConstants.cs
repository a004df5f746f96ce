// Stands in for the booking components' MessageIdConstants: the message ids of the account and cost-centre
// findings that the error analysis ranks for the focus field (the id is the constant's name).
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class MessageIdConstants
    {
        public const string KontenartInvalid = "KontenartInvalid";
        public const string KontenzuordnungInvalid = "KontenzuordnungInvalid";
        public const string KontonummerInvalid = "KontonummerInvalid";
        public const string Kost1KostenstelleInvalid = "Kost1KostenstelleInvalid";
        public const string Kost1KostenstelleNotAllowed = "Kost1KostenstelleNotAllowed";
        public const string Kost2KostenstelleInvalid = "Kost2KostenstelleInvalid";
        public const string Kost2KostenstelleNotAllowed = "Kost2KostenstelleNotAllowed";
        public const string KostEmpty = "KostEmpty";
        public const string KostInvalid = "KostInvalid";
        public const string KostNotAllowed = "KostNotAllowed";
    }
}
