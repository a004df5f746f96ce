/*
 * Collects the keys of the multi-page open-item client settings view: a view title, four page
 * titles, and then the captions, group headings, links and an image key used on the pages. The
 * comments in the class sort the keys by page, but the key prefixes do not follow that sorting.
 * Match a key to its resource entry by its exact value, not by its prefix or its page comment. The
 * class is internal to its assembly.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    #endregion

    [ ExcludeFromCodeCoverage ]
    [ DebuggerStepThrough ]
    static class OposMandatendatenPresentationConstants
    {
        #region Constants: public
        /// <summary>
        /// The view title key reads OposMandatenDaten, while the page keys below use the shorter
        /// OposMdtDaten form.
        /// </summary>
        public const string Title = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMandatenDatenTitle";

        /// <summary>
        /// The first two page keys end in Title and the other two do not. Each value has to match
        /// its resource entry as written.
        /// </summary>
        public const string TitlePageAllgemein = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinTitle";
        public const string TitlePageLastschriftenZahlungen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenLastschriftenZahlungenTitle";
        public const string TitlePageMahnwesen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenMahnwesen";
        public const string TitlePageIndividuelleFelder = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenIndividuelleFelder";

        // Seite "Allgemein"
        public const string LinkKontenGruppen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinLinkKontenGruppen";
        /// <summary>
        /// These two keys differ only by the word Not in the middle, so dropping it would point
        /// both labels at the same entry.
        /// </summary>
        public const string CaptionOposNutzen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionOposNutzen";
        public const string CaptionOposNotNutzen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionOposNotNutzen";
        public const string CaptionDeb = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionDeb";
        public const string CaptionKred = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionKred";
        /// <summary>
        /// Three Bankenstaffel keys: a general caption and separate captions for creating and for
        /// editing an entry. Unlike their neighbours, they leave out Allgemein from the prefix.
        /// </summary>
        public const string CaptionBankenstaffel = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenCaptionBankenstaffel";
        public const string CaptionNewBankenstaffel = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenCaptionNewBankenstaffel";
        public const string CaptionEditBankenstaffel = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenCaptionEditBankenstaffel";
        /// <summary>
        /// The four Raffung captions share the OposMdtDatenAllgemeinCaptionRaffung prefix and
        /// differ only in the last word.
        /// </summary>
        public const string CaptionRaffungHabenDeb = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungHabenDeb";
        public const string CaptionRaffungSollKred = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungSollKred";
        public const string CaptionRaffungGeneralumkehr = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungGeneralumkehr";
        public const string CaptionRaffungSteuerrechnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionRaffungSteuerrechnung";
        /// <summary>
        /// Kleindifferenzen have one caption for an amount and one for a percentage, and
        /// GroupKleindifferenzen below gives them a heading.
        /// </summary>
        public const string CaptionKleindifferenzenBetrag = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionKleindifferenzenBetrag";
        public const string CaptionKleindifferenzenProzent = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinCaptionKleindifferenzenProzent";
        /// <summary>
        /// These are link captions, not plain labels, and their values keep the word Link inside
        /// the key.
        /// </summary>
        public const string LinkZahlungskondition = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinLinkZahlungskondition";
        public const string LinkZahlungsartenKred = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinLinkZahlungsartenKred";

        /// <summary>
        /// The group keys below use the shortened ZahlBed form for the payment-term groups. The key
        /// string, not the field name, decides which entry is used.
        /// </summary>
        public const string GroupKleindifferenzen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupKleindifferenzen";
        public const string GroupKontenNullsaldo = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupKontenNullsaldo";
        public const string GroupRaffungGuthaben = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupRaffungGuthaben";
        public const string GroupRaffungKriterien = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupRaffungKriterien";
        public const string GroupZahlungsbedingungen = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlungsbedingungen";
        public const string GroupZahlBedKunden = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlBedKunden";
        public const string GroupZahlBedLieferanten = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlBedLieferanten";
        public const string GroupZahlBedFaelligkeit = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlBedFaelligkeit";
        public const string GroupZahlBedGrossKlein = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinGroupZahlBedGrossKlein";

        /// <summary>
        /// These two group keys leave out the OposMdtDaten part and sit directly under the
        /// Presentation prefix.
        /// </summary>
        public const string GroupAusgleichFaelligkeiten = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GroupAusgleichFaelligkeiten";
        public const string GroupForderungsarten = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.GroupForderungsarten";

        /// <summary>
        /// The only image key in the class. It uses the same key style as the text captions.
        /// </summary>
        public const string ImageAddNew = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAddNew";

        // Seite "Lastschriften/Zahlungen"
        public const string CaptionFaelligkeitGutschiftDebitor = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinFaelligkeitGutschriftDebitor";
        /// <summary>
        /// Both Faelligkeit keys are listed under the Lastschriften/Zahlungen page, yet their
        /// values carry the Allgemein prefix.
        /// </summary>
        public const string CaptionFaelligkeitGutschiftKreditor = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenAllgemeinFaelligkeitGutschriftKreditor";
        public const string CaptionScheckAusstellerOrt = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenLastschriftenZahlungenScheckAusstellerOrt";
        /// <summary>
        /// This key and the two after it use the shorter Opos prefix without MdtDaten.
        /// </summary>
        public const string CaptionNewPaymentCondition = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposCaptionNewPaymentCondition";
        public const string OposBelegfeldNullCaption = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBelegfeldNullCaption";
        public const string OposEmptyPaymentCondition = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposEmptyPaymentCondition";

        // Seite "Individuelle Felder"
        public const string CaptionUseForderungsarten = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionUseForderungsarten";

        // Ausgleichsart
        public const string CaptionAusgleichsart = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.CaptionAusgleichsart";
        #endregion Constants: public
    }
}
