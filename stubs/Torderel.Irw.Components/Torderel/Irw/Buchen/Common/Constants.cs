// Stands in for the booking component's constants (Torderel.Irw.Buchen.Common.Constants): the check status of a
// voucher as CheckBusinessObject stores it in Beleg.Belegpruefstatus (ok/hint/error as DeConst10033Belegstatus 1-3).
namespace Torderel.Irw.Buchen.Common
{
    public static class Constants
    {
        public enum Belegstatus : short
        {
            ok = 1,
            hinweis = 2,
            fehler = 3,
            unvollstaendig = 4
        }
    }
}
