// Stands in for the enum BuchungsResultDetailType of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public enum BuchungsResultDetailType
    {
        Error,
        Info,
        System
    }
}
