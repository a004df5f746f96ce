// Stands in for the interface ISelectStatement of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface ISelectStatement
    {
        dynamic From { get; set; }
        dynamic SelectFields { get; set; }
        dynamic Where { get; set; }
    }
}
