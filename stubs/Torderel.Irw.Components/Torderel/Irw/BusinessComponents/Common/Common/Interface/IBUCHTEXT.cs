// Stands in for the interface IBUCHTEXT of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBUCHTEXT
    {
        int LfdNr { get; set; }
        string Text { get; set; }
    }
}
