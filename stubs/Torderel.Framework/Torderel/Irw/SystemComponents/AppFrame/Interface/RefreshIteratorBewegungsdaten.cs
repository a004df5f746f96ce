// Stands in for the class RefreshIteratorBewegungsdaten of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public class RefreshIteratorBewegungsdaten
    {
        public dynamic Konten { get; set; }
        public dynamic StapelIds { get; set; }
    }
}
