// Stands in for the interface IGeschaeftspartnerFilter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IGeschaeftspartnerFilter
    {
        dynamic AddBereich(dynamic a1 = null, dynamic a2 = null);
        dynamic GeschaeftspartnerFilterStatus { get; set; }
    }
}
