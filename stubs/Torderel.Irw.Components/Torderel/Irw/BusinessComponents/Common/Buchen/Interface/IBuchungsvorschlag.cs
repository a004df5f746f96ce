// Stands in for the interface IBuchungsvorschlag of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchungsvorschlag
    {
        int Stapelidentifikator { get; set; }
        int Belegidentifikator { get; set; }
        int Kontonummer { get; set; }
        int Gegenkontonummer { get; set; }
        decimal Umsatz { get; set; }
        char SollHabenKennz { get; set; }
        string Text { get; set; }
    }
}
