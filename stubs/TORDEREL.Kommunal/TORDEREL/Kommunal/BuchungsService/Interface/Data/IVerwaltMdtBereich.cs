// Stands in for the interface IVerwaltMdtBereich of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public interface IVerwaltMdtBereich
    {
        dynamic BereichsId { get; set; }
        dynamic Rechnungslegungszweck { get; set; }
        dynamic RechnungslegungszweckFestgelegt { get; set; }
    }
}
