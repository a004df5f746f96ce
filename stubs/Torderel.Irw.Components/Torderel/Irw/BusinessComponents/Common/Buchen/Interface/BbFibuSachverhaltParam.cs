// Stands in for the class BbFibuSachverhaltParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BbFibuSachverhaltParam
    {
        public BbFibuSachverhaltParam()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public BbFibuSachverhaltParam(object a1, object a2, object a3)
        {
        }

        public dynamic HauptfktErg { get; set; }
        public dynamic HauptfktNr { get; set; }
        public dynamic HauptfktTyp { get; set; }
    }
}
