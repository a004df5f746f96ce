/*
 * Declares client settings that are loaded by Init and written by Save. Most values are strings or
 * bools bound to a settings form, and item arrays feed its combo boxes. Several checks take a ref
 * string, so they can write a corrected value back into the caller's variable. GetAuswahlBs and
 * SetAuswahlBs exchange one set of seven bools in the same order. Two nullable values let "not
 * set" stay separate from zero. eWin32Setting numbers the settings that are kept across sessions.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Enumeration der Settings welche persistent genutzt werden.
    ///     Personen, Mandanten und Windowsbenutzer spezifisch.
    /// </summary>
    public enum eWin32Setting
    {
        /// <summary>1. Standardsicherheit (Vorbereitung Neujahr)</summary>
        InvNeuSicherheitVorjahr = 1,
        /// <summary>2. glw-Hinweismeldung unterdrücken</summary>
        GGWHinweis = 2,
        /// <summary>3. Vorbelegung nächstes jahr, nur bei "Inventar bearbeiten"?</summary>
        InvBearbeitenHinweisVorjahr = 3,
        /// <summary>4. Kontenvorbelegung Inventar neu (von letztem Inventar?)</summary>
        InvNeuKontenvorbelegung = 4,
    }

    public interface IMdtEinstellungen : IDisposable
    {
        #region Properties

        short Bereich { get; set; }
        string AfaTabelle { get; set; }
        string DatumBuchErzeug { get; set; }
        string DatumBuchErzeugJA { get; set; }
        short BereichBerichtVS { get; set; }
        /// <summary>
        /// Read-only item list for the area combo; the chosen area is set through BereichBerichtVS.
        /// </summary>
        object[] ItemsComboBereichVst {get;}
        string AnzStInvNrVerg { get; set; }
        bool AutoAnzFehler { get; set; }
        bool AnzeigeLieferantenNrAlt { get; set; }
        bool AnzeigeAnlagKonto { get; set; }
        /// <summary>
        /// Hauptbereich is a short, like Bereich and BereichBerichtVS.
        /// </summary>
        short Hauptbereich { get; set; }

        // Neuanlage eines Anlagengutes
        short SelComboAfaArt { get; set; }
        object[] ItemsComboAfaArt { get; }
        string UebDegLin { get; set; }
        string Restwert { get; set; }
        string RundungsOption { get; set; }
        string AfaBegNeu { get; set; }
        string AfaBegNa { get; set; }
        string StdSAfa { get; set; }
        object[] ItemsComboSAfaArt { get; }
        string SAfaBerueck { get; set; }
        string BuchSoAbschrBetrag { get; set; }
        string BuchungSoPo { get; set; }
        string LebLaufAkt { get; set; }
        string VollabgangMitAfa { get; set; }
        string AutoVollabg { get; set; }

        // AfA Tabelle
        string IndTabNr { get; set; }
        string AnhalteProz { get; set; }
        string AfaAusweis { get; set; }
        string GwgAusw { get; set; }
        string ZuschAusw { get; set; }
        string AuswertSprache { get; set; }

        // Sonstiges
        string AutoDupli { get; set; }
        string AutoErmittAhkBw { get; set; }
        string AbschlussBasis { get; set; }

        // BMGL
        string TaggenauWjAnf { get; set; }
        /// <summary>
        /// Each Taggenau value has its own read-only enable flag, so only the implementation
        /// decides which of the three can be edited.
        /// </summary>
        bool TaggenauWjAnfIsEnabled { get; }
        string TaggenauWjEnd { get; set; }
        bool TaggenauWjEndIsEnabled { get; }
        string TaggenauRumpf { get; set; }
        bool TaggenauRumpfIsEnabled { get; }

        // Anlageumsetzung
        string ProzKost { get; set; }
        string Gegenstandswert { get; set; }
        string RechWbw { get; set; }

        // Kalk. Zinssatz
        string BerechKalkZins { get; set; }
        string KalkZins { get; set; }

        object[] ItemsComboAfaTabellen { get; }
        object[] ItemsComboRundung { get; }
        object[] ItemsComboBasisBss { get; }
        string BasisBss { get; set; }

        bool OffenVormonat { get; set; }
        bool ArtBuchListeNeu { get; set; }
        bool KostAnBilanz { get; set; }
        bool Kost2AnBilanz { get; set; }
        bool KorrBsLoesch { get; set; }
        bool KorrBsVj { get; set; }
        bool GeneralU { get; set; }
        bool BuchDatHoch { get; set; }
        bool AutoKenn { get; set; }

        // RestBegZeit
        short? RestBegZeit { get; set; }
        // SAfAGesProz
        decimal? SAfAGesProz { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Seven ref bools are filled in this order: rAuswahl, rAlle, cASpiegel, cBebuchte,
        /// cEBilenz, cAnlag, cKontenbereich. SetAuswahlBs takes the same seven by value.
        /// </summary>
        void GetAuswahlBs(ref bool rAuswahl, ref bool rAlle, ref bool cASpiegel, ref bool cBebuchte, ref bool cEBilenz, ref bool cAnlag, ref bool cKontenbereich);
        void SetAuswahlBs(bool rAuswahl, bool rAlle, bool cASpiegel, bool cBebuchte, bool cEBilenz, bool cAnlag, bool cKontenbereich);

        // Parameter anzeigen
        bool Init();
        // in Datei schreiben
        bool Save();

        // Check/Plausi
        bool PlausiAfaTabNr();
        /// <summary>
        /// This and the three Taggenau checks below each take a ref string named RetAfaAusweis,
        /// which a check may overwrite.
        /// </summary>
        bool PlausiAfaAusweis(ref string RetAfaAusweis);
        bool PlausiTaggenauWjAnf(ref string RetAfaAusweis);
        bool PlausiTaggenauWjEnd(ref string RetAfaAusweis);
        bool PlausiTaggenauRumpf(ref string RetAfaAusweis);
        bool PlausiProzKost();

        bool PlausiBerechKalkZins();
        bool PlausiKalkZins();

        bool PlausiBereichVst();

        /// <summary>
        /// Each of these checks writes through its ref Ret… parameter, so the caller's variable may
        /// change even when true is returned.
        /// </summary>
        bool PlausiAnzStInvNrVerg(ref string RetAnzStInvNrVerg);
        bool PlausiAfaBegNeu(ref string RetAfaBegNeu);
        bool PlausiIndTabNr(ref string RetIndTabNr);
        bool PlausiAnhalteProz(ref string RetAnhalteProz);

        void Freigeben();

        bool BuchungenRuecksetzen();

        // IndAfA-Auswahl
        void IndivBsAuswahl();

        bool MindestErg { get; set; }
        bool InvAutoBerech { get; set; }

        /// <summary>
        /// UstAutoAbz is a bool while the rate UstProz is held as a string.
        /// </summary>
        bool UstAutoAbz { get; set; }
        string UstProz { get; set; } 

        #endregion Methods
    }
}
