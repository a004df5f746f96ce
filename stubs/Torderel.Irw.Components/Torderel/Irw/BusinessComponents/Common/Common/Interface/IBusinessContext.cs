// Stands in for the interface IBusinessContext of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBusinessContext
    {
        // Read by the Sdd parts: which programs the client uses in the fiscal year.
        bool IsAnlagInstalled { get; }

        // Read by the Anlag parts: whether account labels come from the consultant's (Kanzlei) chart.
        bool UseKanzleiKontenBeschriftung { get; }

        bool IsAnlagWJ { get; }

        bool IsKostInstalled { get; }

        bool IsKostWJ { get; }

        bool NutzungNaturalbuchfuehrung { get; }

        // Read by the Buchen parts (BubiConnector, BuchenProperties): the client's open-item settings (OposMandantendaten), numbers.
        dynamic AusgleichRnrFaelligkeit { get; set; }
        dynamic ForderungsartUnterstuetzenDeb { get; set; }
        dynamic GetVerwaltMdtBereichList();

        // Read by the Sdd presentation (MandantDisplayInfoManager): the closing set up for the
        // fiscal year, the area's administration record, separate processing and the Austrian Zession.
        bool IsLeistungJahresabschlussAngelegt { get; }

        Torderel.Irw.BusinessComponents.Sdd.Common.Interface.IVerwaltMdtBereich GetVerwaltMdtBereich(short bereichsId);

        bool HasGetrennteBearbeitungAndIsCalledAsJahresabschluss { get; }

        // Read by the Buchen quick correction: whether the application runs as the year-end closing.
        bool IsCalledAsJahresabschluss { get; }

        short? Zession { get; }

        // Read by the Sdd OPOS settings: whether the fiscal year is kept in financial accounting, and the client number.
        bool IsFibuWJ { get; }

        int Client { get; }
    }
}
