// Stands in for the interface IExtendedSelectStatement of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IExtendedSelectStatement : Torderel.Framework.Data.StatementManager.ISelectStatement
    {
        dynamic AsTable(dynamic a1 = null);
        dynamic Distinct { get; set; }
        dynamic From { get; set; }
        dynamic GroupFields { get; set; }
        dynamic SelectFields { get; set; }
        dynamic SortFields { get; set; }
        dynamic Top { get; set; }
        dynamic Where { get; set; }
    }
}
