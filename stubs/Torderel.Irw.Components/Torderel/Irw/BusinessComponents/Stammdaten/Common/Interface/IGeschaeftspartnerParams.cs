// Stands in for the interface IGeschaeftspartnerParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IGeschaeftspartnerParams
    {
        dynamic BrowseOptions { get; set; }
        dynamic DataGroup { get; set; }
        dynamic FilterParams { get; set; }
        dynamic KontenParams { get; set; }
        dynamic ListType { get; set; }
        dynamic NewObjectOptions { get; set; }
        dynamic RefreshInfo { get; set; }
    }
}
