// Stands in for the interface IZahlungsbedingung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IZahlungsbedingung
    {
        dynamic Bezeichnung { get; set; }
        dynamic FaelligMonatF1 { get; set; }
        dynamic FaelligMonatF2 { get; set; }
        dynamic FaelligMonatF3 { get; set; }
        short? FaelligTagF1 { get; set; }
        short? FaelligTagF2 { get; set; }
        short? FaelligTagF3 { get; set; }
        dynamic FaelligTage { get; set; }
        short? RechDatumF1 { get; set; }
        short? RechDatumF2 { get; set; }
        short? RechDatumF3 { get; set; }
        dynamic Skonto1MonatF1 { get; set; }
        dynamic Skonto1MonatF2 { get; set; }
        dynamic Skonto1MonatF3 { get; set; }
        dynamic Skonto1Proz { get; set; }
        short? Skonto1TagF1 { get; set; }
        short? Skonto1TagF2 { get; set; }
        short? Skonto1TagF3 { get; set; }
        dynamic Skonto1Tage { get; set; }
        dynamic Skonto2MonatF1 { get; set; }
        dynamic Skonto2MonatF2 { get; set; }
        dynamic Skonto2MonatF3 { get; set; }
        dynamic Skonto2Proz { get; set; }
        short? Skonto2TagF1 { get; set; }
        short? Skonto2TagF2 { get; set; }
        short? Skonto2TagF3 { get; set; }
        dynamic Skonto2Tage { get; set; }
        dynamic ZahlBedNr { get; set; }
        dynamic ZahlBedTyp { get; set; }

        /// <summary>A detached copy holding the same values.</summary>
        IZahlungsbedingung Copy();
    }
}
