/*
 * The purpose of this file is to facilitate the managing of the
 * Constants that are to be used across the System.
 * 
 */
using System;

namespace Torderel.Irw.ApplicationComponents.Luf.GlobalShares
{
    /// <summary>
    /// This class contains all the Action related constants.
    /// </summary>
    internal static class ActionConstants
    {
        /// <summary>
        /// Jahresübernahme aus VJ, Anzeige Strukturdaten.
        /// </summary>
        internal const string JahresUebernahmeVJStrukturdaten = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Strukturdaten";

        /// <summary>
        /// Jahresübernahme aus VJ, Anzeige Textschlüssel.
        /// </summary>
        internal const string JahresUebernahmeVJTextschluessel = "Torderel.Irw.Fibu.Bestand.JUE.DatenAusVJ.Textschluessel";

        /// <summary>
        /// Jahresübergabe in FJ, Anzeige Strukturdaten.
        /// </summary>
        internal const string JahresUebergabeFJStrukturdaten = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Strukturdaten";

        /// <summary>
        /// Jahresübergabe in FJ, Anzeige Textschlüssel.
        /// </summary>
        internal const string JahresUebergabeFJTextschluessel = "Torderel.Irw.Fibu.Bestand.JUE.DatenInFJ.Textschluessel";

		/// <summary>
		/// Exportiert BMELV-Prüfprogrammdateien.
		/// </summary>
		internal const string ExportBMELVPruefprogramm = "Torderel.Irw.Fibu.Bestand.Exportieren.BMELVPruefprogramm";

        /// <summary>
        /// Naturalvorgänge wird aufgerufen.
        /// </summary>
        internal const string Naturalbuchungen = "Torderel.Irw.Buchen.Erfassen.NaturalvorgaengeBuchen";

        /// <summary>
        /// Naturalvorgang Bestandsveränderung buchen
        /// </summary>
        internal const string BestandBewertungBuchen = "Torderel.Irw.Buchen.Erfassen.BestandsveraenderungenBuchen";

        /// <summary>
        /// Naturalvorgang Naturalentnahme buchen
        /// </summary>
        internal const string BestandBewertungBuchenNatEnt = "Torderel.Irw.Buchen.Erfassen.NaturalentnahmenBuchen";

        /// <summary>
        /// Fibu (LUF) Stammdaten Strukturdaten/Bilanzgliederung 
        /// </summary>
        internal const string Strukturdaten = "Torderel.Irw.Fibu.Stammdaten.Strukturdaten";

        /// <summary>
        /// Fiulf Stammdaten/Bewertungstabellen
        /// </summary>
        internal const string Bewertungstabellen = "Torderel.Irw.Fibu.Stammdaten.Bewertungstabellen";

        /// <summary>
        /// FiLuf-Menü-Auswertung Geldrückbericht
        /// </summary>
        internal const string Geldrueckbericht = "Torderel.Irw.Fibu.Auswertungen.FiBu.Geldrueckbericht";

        /// <summary>
        /// Fiuf Menü Auswertungen/Naturalauswertungen
        /// </summary>
        internal const string Naturalauswertungen = "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen";

        /// <summary>
        /// FiLuf-Auswertung N-Konto 
        /// </summary>
        internal const string Naturalkonto = "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.NKonto";

        /// <summary>
        /// FiLuf-Auswertung VV-Bericht 
        /// </summary>
        internal const string VVBericht = "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.VVBericht";

        /// <summary>
        /// FiLuf-Auswertung Natural-Primanota 
        /// </summary>
        internal const string NaturalPrimanota = "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.NPrimaNota";

        /// <summary>
        /// BMELV Jahresabschlussauswertungen
        /// </summary>
        internal const string BMELVJahresabschluss = "Torderel.Irw.Bilanz.BMELVJaAuswertung";

        /// <summary>
        /// Kanzlei Stammdaten Bewertungstabellen
        /// </summary>
        internal const string KanzleiBewertungstabellen = "Torderel.Irw.Stammdaten.Kanzlei.Bewertungstabellen";

    }
}
