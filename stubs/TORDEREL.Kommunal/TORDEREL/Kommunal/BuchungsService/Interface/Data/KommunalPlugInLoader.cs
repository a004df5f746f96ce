// Stands in for the enum KommunalPlugInLoader of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public enum KommunalPlugInLoader
    {
        GetKommunalService
    }
}
