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

        public BbFibuSachverhaltParam(short hauptfktTyp, short hauptfktNr, short hauptfktErg)
        {
            HauptfktTyp = hauptfktTyp;
            HauptfktNr = hauptfktNr;
            HauptfktErg = hauptfktErg;
        }

        public short HauptfktErg { get; set; }
        public short HauptfktNr { get; set; }
        public short HauptfktTyp { get; set; }
    }
}
