/*
 * Defines the editing contract for one asset record. Field values, including numbers and dates,
 * pass both ways as strings. Each lookup list is an item array paired with a separate
 * selected-value property, and a set of read-only enable and visibility flags lets a form mirror
 * the record's state. Validation is split into many bool-returning Plausi methods, one per field
 * or field group, plus record-level loading, locking, numbering and saving. The Set…DialogFlags
 * methods pass per-field short flags that match the ref flag parameters of IInventarDialoge.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Extends IDisposable, so whoever creates an implementation must call Dispose when finished
    /// with it.
    /// </summary>
    public interface IInventar : IDisposable
    {
        #region Properties

        /// <summary>
        /// No setter, so callers can only read the code; only the implementation changes it.
        /// </summary>
        short ErrorCode { get; }

        // --- Controls ---
        string KontoNr { get; set; }
        string InventarNr { get; set; }
        string InventarBez { get; set; }
        string Trennmarke { get; set; }
        /// <summary>
        /// Get-only, unlike the surrounding fields, so a form can show it but cannot change it
        /// through this interface.
        /// </summary>
        string Basiswaehrung { get; }

        string AhkDatum { get; set; }
        short AfaArt { get; set; }
        /// <summary>
        /// Unlike the other item lists, which are object[], these items are keyed by short, the
        /// same type as AfaArt, so a key can be assigned to AfaArt without conversion.
        /// </summary>
        System.Collections.Generic.KeyValuePair<short, string>[] ItemsComboAfaArt { get; }
        /// <summary>
        /// The selection is a string while its item list is object[]; the interface does not tie
        /// the two, so a selected value need not be one of the items.
        /// </summary>
        string SelComboSAfaArt { get; set; }
        object[] ItemsComboSAfaArt { get; }
        string SelComboAfaBeginn { get; set; }
        object[] ItemsComboAfaBeginn { get; }
        string AfaBeginnDatum { get; set; }
        string Nd { get; set; }
        string AfaProz { get; set; }
        string BewegDatum { get; set; }
        string SelComboBewegung { get; set; }
        object[] ItemsComboBewegung { get; }

        string Restwert { get; set; }
        string Schrottwert { get; set; }
        string UebDegLin { get; set; }
        string Rundung { get; set; }
        /// <summary>
        /// Same short type as AfaArt; PlausiAfaArtAlt is the matching check.
        /// </summary>
        short AfaArtAlt { get; set; }
        string AfaAusweis { get; set; }
        string AhkBetrag { get; set; }
        string Buchwert { get; set; }
        string NAfa { get; set; }
        string SAfa { get; set; }
        string BuchTxt { get; set; }
        string AltWkz { get; set; }
        string AltWaehrung { get; set; }
        string Kurs { get; set; }
        string SelComboVermoegensart { get; set; }
        object[] ItemsComboVermoegensart { get; }
        string Kost1 { get; set; }
        string Kost2 { get; set; }
        string FilialNr { get; set; }
        string LieferantenNr { get; set; }
        string Herkunftsart { get; set; }
        string ErlAfaArt { get; set; }
        string Bestelldatum { get; set; }
        string WertPap { get; set; }
        string LebAkte { get; set; }
        string AbgWj { get; set; }
        string BmglDatum { get; set; }
        string Bmgl { get; set; }
        string BmglNd { get; set; }
        string BmglProz { get; set; }
        /// <summary>
        /// Get-only, so the Bmgl fields are reported as deleted only by the implementation.
        /// </summary>
        bool IsBmglDeleted { get; }
        string SAfaRestBegZeit { get; set; }
        string SAfaGesProz { get; set; }
        string SAfaGes { get; set; }
        string SAfaAufgeloeVj { get; set; }
        string SAfaAufzuLj { get; set; }
        string SAfaFreieAfaText { get; set; }
        string SAfaProz1 { get; set; }
        string SAfaBetrag { get; set; }
        string BuchSoAbschrBetrag { get; set; }
        string BuchungSopo { get; set; }
        string RueckBez { get; set; }
        string GeplAhkUeb { get; set; }
        string RueckUeb { get; set; }
        string SAfaBerueck { get; set; }
        string ErhRestBegZeit { get; set; }
        string ErhSAfaGesProz { get; set; }
        string ErhSAfaGes { get; set; }
        string ErhLimit7b { get; set; }
        string ErhFreieAfaText { get; set; }
        string ErAfaAhkProzLj { get; set; }
        string ErAfaLj { get; set; }
        string Nachholung { get; set; }
        string LEinheitNd { get; set; }
        string LEinheitBj { get; set; }
        string LEinheitVerbr { get; set; }
        string LEinheitPreis { get; set; }
        string LEinheitBez { get; set; }
        string GesAbMenge { get; set; }
        string JaAbMenge { get; set; }
        string ZusGlAfs { get; set; }
        string AfsBez { get; set; }
        string Festwert { get; set; }
        string AfaBegNa { get; set; }
        string GlAfaBetrag { get; set; }
        string WirkGlAfaBetrag { get; set; }
        string IndTabNr { get; set; }
        string Basiswert { get; set; }
        string WbwWjBeg { get; set; }
        string Basisjahr { get; set; }
        string AbwAhkBetrag { get; set; }
        string KalkZins { get; set; }
        string Preis { get; set; }
        string Menge { get; set; }
        string Inventurdatum { get; set; }
        string Einheit { get; set; }
        string FlurNr { get; set; }
        string SerienNr { get; set; }
        string Standort { get; set; }

        string VertragsNr { get; set; }
        string NutzungsArt { get; set; }
        string NeuGebraucht { get; set; }
        string IndAnBwG1 { get; set; }
        string IndAnBwG2 { get; set; }
        string BescheidDat1 { get; set; }
        string BescheidDat2 { get; set; }
        string IndAnDat1 { get; set; }
        string IndAnDat2 { get; set; }
        string VmstBerProz { get; set; }
        string VmstBerBasis { get; set; }
        string VmstZeileVa { get; set; }
        string VersArt { get; set; }
        string VersWert { get; set; }
        string AnhalteProz { get; set; }
        string Bezugsgroesse1 { get; set; }
        string Bezugsgroesse2 { get; set; }
        string Bezugswert1 { get; set; }
        string Bezugswert2 { get; set; }
        string AnmId { get; set; }

        /// <summary>
        /// SavedWgId and WgId are separate read-only ints, so a caller can compare the record last
        /// saved with the one currently selected.
        /// </summary>
        int SavedWgId { get; }

        // --- EDV-Nummer (wgId) ---
        int WgId { get; }

        // --- Last changed at ---
        string AendDat { get; set; }

        // --- für Auslöser von Meharhetiten wie AfA und ND
        eFieldChangeType AfaProzFlag { get; }
        eFieldChangeType NdFlag { get; }

        // --- Gegenseitige Bedingungen und Berechnungen ---
        bool AfaBeginnIsEnabled { get; }
        bool AfaBeginnDatumIsEnabled { get; }
        bool SAfaArtIsEnabled { get; }
        bool NdIsEnabled { get; }
        bool AfaProzIsEnabled { get; }
        bool SchrottwertIsEnabled { get; }
        bool UebDegLinIsEnabled { get; }
        bool AfaBegNaIsEnabled { get; }
        bool BuchwertIsEnabled { get; }
        bool NAfaIsEnabled { get; }
        bool SAfaIsEnabled { get; }

        bool BewegDatumIsEnabled { get; }
        bool ButtonBewegungIsEnabled { get; }
        bool ButtonVortragAhkBetragIsEnabled { get; }
        bool VortragSAfaAufgeVjIsEnabled { get; }

        bool BuchTxtIsEnabled { get; }

        bool BasiswertIsEnabled { get; }

        bool BmglFelderIsEnabled { get; }
        bool FestwertFelderIsEnabled { get; }
        bool LeistungFelderIsEnabled { get; }
        bool SubstanzFelderIsEnabled { get; }
        bool SAfaFelderIsEnabled { get; }
        bool SAfaBetragProzIsEnabled { get; }
        bool SAfaRestBegZeitIsEnabled { get; }
        bool SAfaGesProzIsEnabled { get; }
        bool SAfaGesIsEnabled { get; }
        bool SAfaAufgeloeVjIsEnabled { get; }
        bool SAfaAufzuLjIsEnabled { get; }
        bool SAfaFreieAfaTextIsEnabled { get; }
        bool ErhAfaFelderIsEnabled { get; }
        bool ErhRestBegZeitIsEnabled { get; }
        bool ErhSAfaGesProzIsEnabled { get; }
        bool ErhSAfaGesIsEnabled { get; }
        bool ErhFreieAfaTextIsEnabled { get; }
        bool ErhLimit7bIsEnabled { get; }
        bool SAfaBerueckIsEnabled { get; }
        bool NachholungIsEnabled { get; }
        bool ErhAktSSBetragIsEnabled { get; }
        bool ErhAktSSProzIsEnabled { get; }
        bool ErhJBisZuProzIsEnabled { get; }
        bool ErhJBisZuBetragIsEnabled { get; }
        bool ErhIndLfdJahrProzIsEnabled { get; }
        bool ErhIndLfdJahrBetragIsEnabled { get; }

        bool BuchungSoPoIsEnabled { get; }

        bool VermoegensartIsEnabled { get; }
        bool GlAfaBetragIsEnabled { get; }
        bool RestwertIsEnabled { get; }

        bool IndTabIsEnabled { get; }
        /// <summary>
        /// Panel visibility flags are likewise read-only and independent of the enable flags above.
        /// </summary>
        bool IsPanelSAfaVisible { get; }
        bool IsPanelErhAbsetzungVisible { get; }
        bool IsPanelFestAfaVisible { get; }
        bool IsPanelSubstAfaVisible { get; }
        bool IsPanelLeistAfaVisible { get; }
        bool IsPanelBmglVisible { get; }
        bool IsPanelKalkBewertungVisible { get; }

        /// <summary>
        /// An int column index, so a caller can place the focus on the first column reported for a
        /// duplicate.
        /// </summary>
        int FirstDuplicateColIndError { get; }

        // --- Hinweise ---
        System.Collections.Generic.ICollection<string> Hinweise { get; }

        #endregion Properties

        #region Methods

        void Init();
        /// <summary>
        /// Takes a short area value, the same type that ChangeBereich and GetBereich use.
        /// </summary>
        void InitBereich(short IrwBereich);
        /// <summary>
        /// Record identity is an int WgId here and in the lock methods below.
        /// </summary>
        void SelectInventar(int WgId);
        bool ChangeBereich(short bereichNew);
        bool ExistInventarInWJ(short wjID);
        bool DuplicateLastControl(int lastCtrlID);
        void SetBereichAnlegen(bool anlegen);
        bool IsBereichDuplizieren(int colId);
        void BereicheDuplizierenButtonClick(bool anlegen);
        bool IsBereichAnlegen(int colId);
        bool ShowHinweisAN14124();

        bool PlausiTabAbschreibung();

        /// <summary>
        /// The same lock and release pair with the same signatures also exists on IInventarDienste.
        /// </summary>
        void InventarSperren(int WgId);
        void InventarFreigeben(int WgId);

        /// <summary>
        /// Returns the number as a string, matching the string type of InventarNr.
        /// </summary>
        string Inventarnummernvergabe();

        bool SavePlausiInvNeu();
        bool Save();
        /// <summary>
        /// Returns two separate results, the bool and isError; the interface does not say how they
        /// combine, so callers should check both.
        /// </summary>
        bool SavePrepareProgress(out bool isError);
        bool SaveProgress();
        bool SavePostProgress();
        /// <summary>
        /// Hands out the record's calculation parameters as an AfaRechnenParamsInterop object
        /// rather than through the string fields.
        /// </summary>
        AfaRechnenParamsInterop GetAfaRechnenParams();
        bool RequerySets();
        bool RequeryMdtWjBereich(short WjId);
        short GetBereich(short indBereich);
        /// <summary>
        /// The bool chooses whether the new record is reset based on the last record or not, per
        /// its parameter name.
        /// </summary>
        bool ResetInventarNeu(bool likeLastInventar);
        /// <summary>
        /// The bool lets the caller choose whether account presets are selected while the account
        /// number is checked.
        /// </summary>
        bool PlausiKontoNr(bool doSelectKontoVorbelegung);
        bool PlausiAhkDatum();
        bool PlausiAfaArt();
        bool IsAfaArtGueltig(short AfaArt);
        bool PlausiAfaArtAlt();
        bool PlausiSAfaArt();
        bool PlausiAfaBeginnCombo();
        bool PlausiAfaBeginnDatum();
        bool PlausiNd();
        bool PlausiAfaProz();
        bool PlausiComboBewegung();
        bool ShowWeitereZugaengeDialog();
        bool PlausiBewegDatum();
        bool PlausiRestwert();
        bool PlausiSchrottwert();
        bool PlausiFestwert();
        bool PlausiAfaAusweis();
        bool PlausiAhkBetrag();
        bool PlausiStWert();
        bool PlausiNAfa();
        bool PlausiSAfa();
        bool PlausiVortragswerte();
        bool PlausiVmstBerProz();
        bool PlausiBmglDatum();
        bool PlausiBmglBetrag();
        bool PlausiBmglNd();
        bool PlausiBmglProz();
        bool PlausiSAfaRestBegZeit();
        bool PlausiSAfaSAfaGesProz();
        bool PlausiSAfaSAfaGes();
        bool PlausiSAfaProz1();
        bool PlausiErhRestBegZeit();
        bool PlausiErhSAfaGesProz();
        bool PlausiErhAfaAhkProzLj();
        bool PlausiErhAfaLj();
        bool PlausiErhSAfaGes();
        bool PlausiLEinheitPreis();
        /// <summary>
        /// These two checks take an int ControlID, so one method serves several fields told apart
        /// by that id.
        /// </summary>
        bool PlausiLEinheit(int ControlID);
        bool PlausiSubst(int ControlID);
        /// <summary>
        /// Each short flag pairs with a field of a dialog on IInventarDialoge; for example, the
        /// F_GESABMENGE, F_JAABMENGE, F_ZUSGLAFS and F_AFSBEZ of SetSubstanzAfADialogFlags carry
        /// the same names as the ref flags of ShowSubstanzAfADialog.
        /// </summary>
        void SetLeistungsAfADialogFlags(short F_LEINHEITND, short F_LEINHEITBJ, short F_LEINHEITVERBR, short F_LEINHEITPREIS, short F_LEINHEITBEZ);
        void SetSubstanzAfADialogFlags(short F_GESABMENGE, short F_JAABMENGE, short F_ZUSGLAFS, short F_AFSBEZ);
        void SetFreieAfA58DialogFlags(short F_LIMIT7B, short F_RESTBEGZEIT, short F_SAFABERUECK);
        void SetFreieAfA59DialogFlags(short F_RESTBEGZEIT, short F_SAFAGESPROZ, short F_SAFAGES, short F_SAFABERUECK);
        void SetFestwertAfADialogFlags(short F_FESTWERT, short F_GLAFABETRAG, short F_AFABEGNA);
        void SetWBWAfADialogFlags(short F_INDTABNR, short F_BASISWERT, short F_WBWWJBEG);
        /// <summary>
        /// textInOut is passed by ref, so a check may rewrite the caller's text. Both out values
        /// must be assigned on every return, including a false one.
        /// </summary>
        bool PlausiTrennmarke(ref string textInOut, out string fieldTrennmarkeOut, out int anzTrennmarkenOut);
        /// <summary>
        /// fieldTrennmarkeIn matches by name the fieldTrennmarkeOut that PlausiTrennmarke produces,
        /// and textInOut is again rewritten in place.
        /// </summary>
        bool ConvertStringToStringWithTrennmarke(ref string textInOut, string fieldTrennmarkeIn);
        /// <summary>
        /// The previous value is passed as an int, while SelComboVermoegensart itself is a string.
        /// </summary>
        bool PlausiVermoegensart(int iVArtPrev);
        bool PlausiBasiswert();
        /// <summary>
        /// Besides the result, the check reports through an out bool whether focus should move to
        /// AbwAhkBetrag, so the caller must set focus itself.
        /// </summary>
        bool PlausiBasisjahr(int jahrWjCombo, out bool focusInAbwAhkBetragOut);
        bool PlausiAbwAhkBetrag();
        bool PlausiWbwWjBeg();
        bool PlausiKalkZins();
        bool PlausiIndTabNr();

        #endregion Methods
    }
}
