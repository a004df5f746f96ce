// Stands in for the interface IBubiKontoauszug of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBubiKontoauszug
    {
        int MdtId { get; set; }
        int BankID { get; set; }
        int LfdNr { get; set; }
        DateTime BuchungsDatum { get; set; }
        DateTime? ValutaDatum { get; set; }
        string AuszugsNr { get; set; }
        string BlattNr { get; set; }
        string PrimanotenNr { get; set; }
        string GvCode { get; set; }
        string Buchungsschluessel { get; set; }
        short VorzeichenUmsatz { get; set; }
        decimal Umsatz { get; set; }
        decimal AbsolutUmsatz { get; set; }
        string Verwendungszweck { get; set; }
    }
}
