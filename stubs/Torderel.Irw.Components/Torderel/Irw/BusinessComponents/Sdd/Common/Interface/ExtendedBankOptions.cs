// Stand-in for the product's ExtendedBankOptions: filters of the bank-connection read.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Flags]
    public enum ExtendedBankOptions
    {
        None = 0,
        FilterLikeHb = 1,
        FilterRwBankverbindung = 2,
        // Used by the Buchen parts.
        NoExtended = 4,
        StammdatenBanken = 8
    }
}
