// Stands in for the interface IBubiBank of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiBank
    {
        int MdtId { get; set; }
        int BankID { get; set; }
        string Bezeichnung { get; set; }
        decimal? AktuellerBestand { get; set; }
        string Sortierschluessel { get; set; }
    }
}
