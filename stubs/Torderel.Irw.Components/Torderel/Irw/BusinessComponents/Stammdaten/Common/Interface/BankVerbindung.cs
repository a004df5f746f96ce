// Stands in for the class BankVerbindung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class BankVerbindung
    {
        public BankVerbindung()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public BankVerbindung(object a1)
        {
        }

    }
}
