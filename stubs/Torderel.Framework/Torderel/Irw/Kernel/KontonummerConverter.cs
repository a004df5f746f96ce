// Stands in for the kernel's KontonummerConverter (Torderel.Irw.Kernel: every user, Buchen/Fibu and Sdd, imports that namespace); only what the parts use.
using System;
using System.Globalization;

namespace Torderel.Irw.Kernel
{
    public class KontonummerConverter
    {
        // The stored long form has 8 places for a ledger account (the places after the client's
        // account length appended at the back, as the Anlag tools convert), a personal account one more.
        private const int MaxLaengeSachKtoNr = 8;

        // An account number of the client's length as shown: a ledger account (at most laengeSachKtoNr
        // places) filled with leading zeros to that length, e.g. 400 with 4 places is "0400"; a
        // personal account (more places) as it is.
        public static string ConvertKontonummer(long kontonummer, short laengeSachKtoNr)
        {
            return kontonummer.ToString(CultureInfo.InvariantCulture).PadLeft(laengeSachKtoNr, '0');
        }

        // An account number in the long form shown in the client's length: the places after it are
        // dropped, e.g. 12000000 with 4 places is "1200".
        public static string ConvertFromMax(long kontonummer, short laengeSachKtoNr)
        {
            return ConvertKontonummer(kontonummer / (long)Math.Pow(10, MaxLaengeSachKtoNr - laengeSachKtoNr), laengeSachKtoNr);
        }
    }
}
