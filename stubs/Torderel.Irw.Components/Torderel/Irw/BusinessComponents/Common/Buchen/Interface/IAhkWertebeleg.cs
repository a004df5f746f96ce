// Stands in for the interface IAhkWertebeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IAhkWertebeleg : Torderel.Framework.Data.Daly.DataObjects.IDataObject
    {
        dynamic AHKAbgaenge { get; set; }
        dynamic AHKAnfangsbestand { get; set; }
        dynamic AHKErhZugaenge { get; set; }
        dynamic AHKUmbuAbgaenge { get; set; }
        dynamic AHKUmbuZugaenge { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Kontonummer { get; set; }
    }
}
