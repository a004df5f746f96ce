// Stands in for the class OposMandantendaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class OposMandantendaten : IOposMandantendaten
    {
        public dynamic AusgleichRnrFaelligkeit { get; set; }
        public dynamic FaelligTageDeb { get; set; }
        public dynamic FaelligkeitGutschriftDeb { get; set; }
        public dynamic FaelligkeitGutschriftKred { get; set; }
        public dynamic ForderungsartUnterstuetzenDeb { get; set; }
        public dynamic OpKontengruppe1 { get; set; }
        public dynamic OpKontengruppe2 { get; set; }
        public dynamic OpKontengruppe3 { get; set; }
        public dynamic OpKontengruppe4 { get; set; }
        public dynamic OpKontengruppe5 { get; set; }
        public dynamic OpKontengruppe6 { get; set; }
        public dynamic OpKontengruppe7 { get; set; }
        public dynamic OpKontengruppe8 { get; set; }
        public dynamic OpKontengruppe9 { get; set; }
        public dynamic SkontoProzDeb { get; set; }
        public dynamic Zahlart1Skonto { get; set; }
        public dynamic Zahlart1Tage { get; set; }
        public dynamic Zahlart2Skonto { get; set; }
        public dynamic Zahlart2Tage { get; set; }
        public dynamic Zahlart3TageBrutto { get; set; }
        public dynamic Zahlart4Skonto { get; set; }
        public dynamic Zahlart4Tage { get; set; }
        public dynamic Zahlart5Skonto { get; set; }
        public dynamic Zahlart5Tage { get; set; }
        public dynamic ZahlbedNrDeb { get; set; }
        public dynamic ZahlkondNrKred { get; set; }
    }
}
