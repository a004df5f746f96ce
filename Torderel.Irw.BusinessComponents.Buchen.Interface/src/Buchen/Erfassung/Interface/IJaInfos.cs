/*
 * Display strings for the year-end info line: a closing-type label plus text and value pairs for
 * annual surplus and balance-sheet profit. The values are strings, so they are formatted before
 * being set.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IJaInfos
    {
        string AbschlussArtText
        {
            get;
            set;
        }

        string JahresueberschussText
        {
            get;
            set;
        }

        string JahresueberschussWert
        {
            get;
            set;
        }

        string BilanzgewinnText
        {
            get;
            set;
        }

        string BilanzgewinnWert
        {
            get;
            set;
        }
    }
}
