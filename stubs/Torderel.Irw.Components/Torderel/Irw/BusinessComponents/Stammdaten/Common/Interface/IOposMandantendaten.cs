// Stands in for the interface IOposMandantendaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IOposMandantendaten : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>A detached copy holding the same values.</summary>
        IOposMandantendaten Copy();

        short? AusgleichRnrFaelligkeit { get; set; }
        dynamic FaelligTageDeb { get; set; }
        dynamic FaelligkeitGutschriftDeb { get; set; }
        dynamic FaelligkeitGutschriftKred { get; set; }
        dynamic ForderungsartUnterstuetzenDeb { get; set; }
        dynamic OpKontengruppe1 { get; set; }
        dynamic OpKontengruppe2 { get; set; }
        dynamic OpKontengruppe3 { get; set; }
        dynamic OpKontengruppe4 { get; set; }
        dynamic OpKontengruppe5 { get; set; }
        dynamic OpKontengruppe6 { get; set; }
        dynamic OpKontengruppe7 { get; set; }
        dynamic OpKontengruppe8 { get; set; }
        dynamic OpKontengruppe9 { get; set; }
        decimal? SkontoProzDeb { get; set; }
        decimal? Zahlart1Skonto { get; set; }
        dynamic Zahlart1Tage { get; set; }
        decimal? Zahlart2Skonto { get; set; }
        dynamic Zahlart2Tage { get; set; }
        dynamic Zahlart3TageBrutto { get; set; }
        decimal? Zahlart4Skonto { get; set; }
        dynamic Zahlart4Tage { get; set; }
        decimal? Zahlart5Skonto { get; set; }
        dynamic Zahlart5Tage { get; set; }
        dynamic ZahlbedNrDeb { get; set; }
        dynamic ZahlkondNrKred { get; set; }
        // Typed: the Sdd views read HasValue/Value; "== 1" works on it as well.
        short? OposNutzen { get; set; }
        dynamic ZinsStaffel1GueltigAb { get; set; }
        dynamic ZinsStaffel1Proz { get; set; }
        dynamic ZinsStaffel2GueltigAb { get; set; }
        dynamic ZinsStaffel2Proz { get; set; }
        dynamic ZinsStaffel3GueltigAb { get; set; }
        dynamic ZinsStaffel3Proz { get; set; }
        dynamic ZinsStaffel4GueltigAb { get; set; }
        dynamic ZinsStaffel4Proz { get; set; }
        dynamic ZinsStaffel5GueltigAb { get; set; }
        dynamic ZinsStaffel5Proz { get; set; }
        dynamic ZinsStaffel6GueltigAb { get; set; }
        dynamic ZinsStaffel6Proz { get; set; }
    }
}
