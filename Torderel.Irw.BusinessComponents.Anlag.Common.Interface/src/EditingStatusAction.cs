/*
 * Gives each editing status action of the dialogs an explicit numeric code.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Because every value is set by hand, adding a member does not shift the others, and the
    /// codes, not the member order, carry the meaning.
    /// </summary>
    public enum EditingStatusAction
    {
        #region General

        /// <summary>
        /// Only Bearbeiten, InventarBrowsing and Skip lie outside the range 710 to 737. DataTrafo is
        /// 750, and 713 is not assigned.
        /// </summary>
        Bearbeiten = 0,
        InventarBrowsing = 1,
        Skip = 2,
        EditingStatusDialogLock = 710,
        MandantenStammdatenBereichUmsetzen = 711,
        Inventarneuanlage = 712,
        Jahresübernahme = 714,
        InventarLöschen = 715,
        DirektstartAusDerEO = 716,
        BereichLöschen = 717,
        BereichKopieren = 718,
        AnsparrücklageNeu = 719,
        AnsparrücklageLöschen = 720,
        EditingStatusDialogRelease = 721,
        InvestitionsabzugsbeträgeNeu = 722,
        InvestitionsabzugsbeträgeLöschen = 723,
        BuchungenErzeugen = 724,
        BuchungsenManuellFestschreiben = 725,
        AufrufSteuerungsdaten = 726,
        AufrufPreisindextabellen = 727,
        NeueBewegungAnlegen = 728,
        InventareBerechnen = 729,
        PauschaleAfaVerteilung = 730,
        BewegungenUmsetzen = 731,
        NotizErfassen = 732,
        KostenstellenanteileUmsetzen = 733,
        InventarUmsetzen = 734,
        InventarKopieren = 735,
        AufrufBuchungssaetze = 736,
        GwgUebergabe = 737,

        DataTrafo = 750,

        #endregion
    }
}
