// Stands in for the interface IKontoInformation of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public interface IKontoInformation
    {
        string Beschriftung { get; set; }
        int Kontonummer { get; set; }
    }
}
