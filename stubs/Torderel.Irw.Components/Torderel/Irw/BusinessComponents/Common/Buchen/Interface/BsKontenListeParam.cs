// Stands in for the class BsKontenListeParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsKontenListeParam
    {
        public List<int> Kontonummernliste { get; set; } = new List<int>();
    }
}
