/*
 * Totals for the split info line: overall and remaining amount, each paired with its own Char side
 * marker held apart from the decimal.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface ISupportAufteilenInfos
    {
        decimal Gesamtbetrag
        {
            get;
            set;
        }

        Char GesamtbetragSH
        {
            get;
            set;
        }

        decimal Restbetrag
        {
            get;
            set;
        }

        Char RestbetragSH
        {
            get;
            set;
        }
    }
}
