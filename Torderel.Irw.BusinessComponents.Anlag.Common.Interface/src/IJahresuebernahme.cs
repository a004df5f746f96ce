/*
 * Declares the year-rollover contract: the old and new year-end dates, a short-year flag,
 * read-only flags for which areas are carried over, checks, execution and reset. An account map is
 * built through InitMapKontoZuordnung and FillMapKontoZuordnung and is used alongside a
 * chart-of-accounts change in DoSkrWechsel.
 */
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// eAnlagResultPlausiJueDurch.Error
    /// eAnlagResultPlausiJueDurch.Ok
    /// eAnlagResultPlausiJueDurch.OkShow23800 (IRWWIN) => Das Unternehmen ist aufgelöst => zeige MD-039
    /// 
    /// </summary>
    public enum eAnlagResultPlausiJueDurch
    {
        /// <summary>
        /// Error is set explicitly to 0, so default(eAnlagResultPlausiJueDurch) and an unset field
        /// both mean Error; Ok is 1 and OkShow23800 is 2.
        /// </summary>
        Error = 0,
        Ok,
        OkShow23800,
        // The results of PlausiJueBenutzerRumpf (CJahresuebernahme) and those its callers (the Sdd plausibility
        // check) test for.
        JahresuebernahmeErfolgt,
        JahresuebernahmeNichtErfolgt,
        KeinRumpfwirtschaftsjahr,
        FEHLER,
        WARN_ABBRUCH,
    }

    public interface IJahresuebernahme : IDisposable
    {
        short ErrorCode { get; }

        DateTime WjEndNeuAltesWj { get; set; }
        DateTime WjEndNeuNeuesWj { get; set; }

        bool RumpfWj { get; set; }

        /// <summary>
        /// The carry-over flags are get-only, so callers cannot choose areas through this
        /// interface.
        /// </summary>
        bool SteuUebernehmen { get; }
        bool HandUebernehmen { get; }
        bool KalkUebernehmen { get; }
        bool IasUebernehmen { get; }
        bool Frei1Uebernehmen { get; }
        bool Frei2Uebernehmen { get; }

        /// <summary>
        /// = SKR für den Ausweisbereich = Bereich wo die Bilanzkonten angelegt werden
        /// </summary>
        short BranchenSKL { get; set; }
        bool PlausiJueBenutzer();
        /// <summary>
        /// Unlike PlausiJueBenutzer, this check returns three outcomes rather than a bool.
        /// </summary>
        eAnlagResultPlausiJueDurch PlausiJueBenutzerRumpf();
        bool JueBenutzerDurchführen();
        bool JueZuruecksetzen();

        void InitMapKontoZuordnung();
        /// <summary>
        /// Takes one old and one new account number per call, both as long.
        /// </summary>
        void FillMapKontoZuordnung(long KontoAlt, long KontoNeu);
        void DoSkrWechsel(short SkrAlt, short SkrNeu
                               , short ArtInvNrVergabe
                               , Context contextFj   // context des FJ aus dem heraus der JahresÜ irW beendet wurde.
                               , bool IndivBS);
    }
}
