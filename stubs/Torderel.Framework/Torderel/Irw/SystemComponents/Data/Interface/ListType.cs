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
        Tabular,
        database
    }
}
