// Stands in for the class BbOffeneRechnungenParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BbOffeneRechnungenParam
    {
        public BbOffeneRechnungenParam()
        {
        }

        public BbOffeneRechnungenParam(int kontonummer, string opnummer, int maxAnzahl)
        {
            Kontonummer = kontonummer;
            Opnummer = opnummer;
            MaxAnzahl = maxAnzahl;
        }

        public int Kontonummer { get; set; }
        public int MaxAnzahl { get; set; }
        public string Opnummer { get; set; }
    }
}
