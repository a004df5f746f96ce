// Stands in for the enum ListType of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public enum ListType
    {
        DataList,
        Normal,
        ObjectList,
        Operative,
        Small,
        SmartList,
        database,
        /// <summary>A list held as a data table: the same as DataList (the additional-attribute export takes both).</summary>
        Tabular = DataList
    }
}
