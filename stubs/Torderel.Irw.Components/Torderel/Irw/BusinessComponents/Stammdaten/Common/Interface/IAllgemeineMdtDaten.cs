// Stands in for the interface IAllgemeineMdtDaten of the product outside the repository; only what the Buchen/Fibu and Sdd parts use (values in a DataRow, see AllgemeineMdtDaten).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAllgemeineMdtDaten : Torderel.Framework.Data.Daly.DataObjects.IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        int DatumVon { get; set; }

        int DatumBis { get; set; }

        string Basiswaehrung { get; set; }

        int? BranchenLoesungsId { get; set; }

        short? JABearbForm { get; set; }

        short? LaengePersKtoNr { get; set; }

        string NationalesRecht { get; set; }

        short? NutzungAnspFktIndv { get; set; }

        short? NutzungAnspFktKanz { get; set; }

        // Column 9 of the generated row, as the general-data controller reads it by index.
        short LaengeSachKtoNr { get; set; }

        short? NutzungKanzKtoBeschrift { get; set; }

        short? NutzungAnspFktStand { get; set; }

        short? NutzungKtoFktIndiv { get; set; }

        string Skr { get; set; }

        int WjEnd { get; set; }

        [Torderel.Framework.Dataelements.Dataelement(20024, "Torderel.Irw.ProjectInventory")]
        short? Zession { get; set; }

        short? Kleinunternehmen { get; set; }

        short WjAnf { get; set; }

        short? LufBuchungsvariantePauschalierung { get; set; }

        short Rechnungslegungszweck_festgelegt { get; set; }

        short AnzahlBereiche { get; set; }

        short? KonsoliderungBilanzEmpfaenger { get; set; }

        IAllgemeineMdtDaten Copy();

        void CopyFrom(Torderel.Framework.Data.Daly.DataObjects.IDataObject source);
        short NutzungReferenzsystem { get; set; }

        // Read by the Buchen/Fibu parts.
        char? UStBesteuerungsart { get; set; }
        short AufhebBelegdatumspruef { get; set; }
        short? NutzungFinanzrechnung { get; set; }
        short NutzungKtoUeberleitungVjKto { get; set; }
        short? NutzungSKRFolgejahr { get; set; }
        short? NutzungKtoFktKanz { get; set; }

        /// <summary>The period of the recapitulative statement (data element 100025, e.g. '3' monthly).</summary>
        char? ZMZeitraum { get; set; }
    }
}
