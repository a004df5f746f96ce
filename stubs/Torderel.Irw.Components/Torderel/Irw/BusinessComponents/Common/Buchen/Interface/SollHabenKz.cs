// Stands in for the booking components' SollHabenKz: the debit/credit mark of a booking line as a character.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class SollHabenKz
    {
        public const char Soll = 'S';
        public const char Haben = 'H';
    }
}
