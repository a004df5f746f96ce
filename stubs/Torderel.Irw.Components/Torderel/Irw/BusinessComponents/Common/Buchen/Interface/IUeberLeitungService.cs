// Stands in for the interface IUeberLeitungService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IUeberLeitungService
    {
        dynamic GetUeberleitungTab(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic GetUeberleitungVerwaltungTab(dynamic a1 = null, dynamic a2 = null);
    }
}
