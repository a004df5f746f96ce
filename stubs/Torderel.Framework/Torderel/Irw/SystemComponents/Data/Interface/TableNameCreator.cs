// Stands in for the class TableNameCreator of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public class TableNameCreator
    {
        public TableNameCreator()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public TableNameCreator(object a1)
        {
        }

        private int count;

        /// <summary>A table alias not handed out before by this creator: the prefix and a running number.</summary>
        public dynamic CreateNewTableName(dynamic a1 = null)
        {
            return (string)a1 + (++count);
        }
    }
}
