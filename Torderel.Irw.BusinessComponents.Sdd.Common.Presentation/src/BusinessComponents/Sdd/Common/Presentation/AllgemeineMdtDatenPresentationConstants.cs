/*
 * Defines the resource keys for the captions, group titles and link labels of the general
 * client-data dialog. Each key is PresentationConstants.PresentationNamespace followed by a
 * suffix, which is a constant expression the compiler concatenates into one literal in every
 * caller. Most suffixes start with AllgMdtDaten, but CaptionClassOfBusiness does not, and some
 * suffixes differ from their constant's name. The regions name the resource files, DeLoc.resx and
 * ChDialog.resx, whose entries the keys must match exactly.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Definitions for the texts of the allgemeine Mdt Daten Dialog.
    /// </summary>
    /// <remarks>
    /// Eine Verawendung der Klasse als Moudulang im NSDEPENDS ist ok, weil bei der Resourcen Konstanten
    /// ja auch nur der Code in die Anwendung gelangt, der gebraucht wird. Das exe wird dadurch nicht größer.
    /// </remarks>
    internal static class AllgemeineMdtDatenPresentationConstants
    {
        #region DeLoc.resx
        /// <summary>
        /// Caption for the Title of the Allgemeine Mdt Daten Dialog
        /// </summary>
        public const string Title = PresentationConstants.PresentationNamespace +"AllgMdtDatenTitle";


        /// <summary>
        /// Caption for the StartWJ select element
        /// </summary>
        public const string CaptionWJBeginn = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionWJBeginn"; 
        
        /// <summary>
        /// Caption for the Ende select element
        /// </summary>
        public const string CaptionWJEnde = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionWJEnde";
        
        /// <summary>
        /// Caption for the Skr select element
        /// </summary>
        public const string CaptionSkr = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionSkr";
        
        /// <summary>
        /// Caption for the Branchenpaket select element
        /// </summary>
        public const string CaptionClassOfBusiness = PresentationConstants.PresentationNamespace + "CaptionClassOfBusiness";
        
        /// <summary>
        /// Caption for the NutzungSKRFolgeJahr select element
        /// </summary>
        public const string CaptionNutzungSKRFolgeJahr = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionNutzungSKRFolgeJahr";


        /// <summary>
        /// Caption for the Basiswaehrung select element
        /// </summary>
        public const string CaptionBasiswaerung = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionBasiswaerung";

        
        /// <summary>
        /// Caption for the UstBesteuerungsart select element
        /// </summary>
        public const string CaptionUStBesteuerungsart = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionUStBesteuerungsart";

        
        /// <summary>
        /// Caption for the UstVaZeitraum selct element
        /// </summary>
        public const string CaptionUStVAZeitraum = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionUStVAZeitraum";
        
        /// <summary>
        /// Caption for the UstFristVerlaengerung  select element
        /// </summary>
        public const string CaptionUStFristverlaengerung = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionUStFristverlaengerung";


        /// <summary>
        /// Caption for the KontenFktKanzlei check box
        /// </summary>
        public const string CaptionKontenFktKanzlei = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKontenFktKanzlei";

        
        /// <summary>
        /// Caption for the KontenFktIndividuell check box
        /// </summary>
        public const string CaptionKontenFktIndividuell = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKontenFktIndividuell";
        
        /// <summary>
        /// Caption for the KanzleiKontenBeschriftung check box
        /// </summary>
        public const string CaptionKanzleiKontenBeschriftung = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKanzleiKontenBeschriftung";

        
        /// <summary>
        /// Caption for the KtoBeschGrossKlein select element
        /// </summary>
        public const string CaptionKtoBeschGrossKlein = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKtoBeschGrossKlein";


        /// <summary>
        /// Caption for the AnspStandard check box
        /// </summary>
        public const string CaptionAnspStandard = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionAnspStandard";

        
        /// <summary>
        /// Caption for the AnspKanzlei check box
        /// </summary>
        public const string CaptionAnspKanzlei = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionAnspKanzlei";
        
        /// <summary>
        /// Caption for the AnspIndividuell check box
        /// </summary>
        public const string CaptionAnspIndividuell = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionAnspIndividuell";


        /// <summary>
        /// Caption for the KontenueberleitungVorjahr check box
        /// </summary>
        public const string CaptionKontenueberleitungVorjahr = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKontenueberleitungVorjahr";

        
        /// <summary>
        /// Caption for the KontenueberleitungAlternativ check box
        /// </summary>
        public const string CaptionKontenueberleitungAlternativ = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKontenueberleitungAlternativ";



        /// <summary>
        /// Caption for the BereicheVerwalten link label
        /// </summary>
        public const string LinkLabelBereicheVerwalten = PresentationConstants.PresentationNamespace + "AllgMdtDatenLinkLabelBereicheVerwalten";

        
        /// <summary>
        /// Caption for the Sondereinstellungen Link LinkLabel
        /// </summary>
        public const string LinkLabelSondereinstellungen = PresentationConstants.PresentationNamespace + "AllgMdtDatenLinkLabelSondereinstellungen";
        #endregion

        #region group titles ChDialog.resx
        /// <summary>
        /// Group-box title keys; each suffix is the constant name with the AllgMdtDaten prefix
        /// added.
        /// </summary>
        public const string GroupWirtschaftsJahr = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupWirtschaftsJahr";
        /// <summary>
        /// Title key for the base-data group, concatenated like the other group keys.
        /// </summary>
        public const string GroupBasisdaten = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupBasisdaten";
        /// <summary>
        /// Title key for the turnover-tax group.
        /// </summary>
        public const string GroupUmsatzbesteuerung = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupUmsatzbesteuerung";
        /// <summary>
        /// Title key for the account-labelling group, a separate key from the
        /// CaptionKanzleiKontenBeschriftung check-box caption.
        /// </summary>
        public const string GroupKontenbeschriftung = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupKontenbeschriftung";
        /// <summary>
        /// Title key for the account-functions group that frames the KontenFkt check boxes.
        /// </summary>
        public const string GroupKontenfunktionen = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupKontenfunktionen";
        /// <summary>
        /// Key suffix keeps the spelling Anspiegelfunktionen exactly; a resource entry spelled
        /// otherwise is not matched by this key.
        /// </summary>
        public const string GroupAnspiegelfunktionen = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupAnspiegelfunktionen";
        /// <summary>
        /// Title key for the group holding the two Kontenueberleitung check-box captions.
        /// </summary>
        public const string GroupKontenueberleitung = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupKontenueberleitung";
        #endregion

        #region controls LaengeSachKtoNr ChDialog.resx
        /// <summary>
        /// This region, though named after LaengeSachKtoNr, also holds the due-date,
        /// reporting-period, LuF, business-partner, financial-statement and national-law keys that
        /// follow.
        /// </summary>
        public const string CaptionLaengeSachKtoNr = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionLaengeSachKtoNr";
        /// <summary>
        /// Both check-due captions share the CaptionCheckDue stem and differ only in their final
        /// segment, UstVa or ZM.
        /// </summary>
        public const string CaptionCheckDueUstVa = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionCheckDueUstVa";
        /// <summary>
        /// Counterpart of the caption above for ZM; it pairs with CaptionMeldezeitraumZM on the
        /// next line.
        /// </summary>
        public const string CaptionCheckDueZM = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionCheckDueZM";
        public const string CaptionMeldezeitraumZM = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionMeldezeitraumZM";
        /// <summary>
        /// A group title key placed among caption keys. Its suffix follows the AllgMdtDatenGroup
        /// pattern used in the group-title region.
        /// </summary>
        public const string GroupLuF = PresentationConstants.PresentationNamespace + "AllgMdtDatenGroupLuF";
        /// <summary>
        /// Caption key for how business transactions are posted; suffix equals the constant name
        /// after the prefix.
        /// </summary>
        public const string CaptionVerbuchungGeschaeftsvorfaelle = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionVerbuchungGeschaeftsvorfaelle";
        
        /// <summary>
        /// The suffix is AllgMdtDatenCaptionGroupBusinessPartner, with Caption before Group, so it
        /// does not follow the naming of the earlier group keys.
        /// </summary>
        public const string GroupBusinessPartner = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionGroupBusinessPartner";
        /// <summary>
        /// Same Caption-before-Group suffix pattern as GroupBusinessPartner, so the resource entry
        /// name includes Caption.
        /// </summary>
        public const string GroupFinanzrechnung = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionGroupFinanzrechnung";
        /// <summary>
        /// Check-box caption key belonging to the business-partner group; UseKBusinessPartner is
        /// used as it stands in the suffix.
        /// </summary>
        public const string CaptionUseKBusinessPartner = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionUseKBusinessPartner";
        /// <summary>
        /// Check-box caption key belonging to the Finanzrechnung group defined two lines above.
        /// </summary>
        public const string CaptionUseFinanzrechnung = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionUseFinanzrechnung";

        
        /// <summary>
        /// Caption keys in this block follow the plain AllgMdtDatenCaption plus name pattern.
        /// </summary>
        public const string CaptionKammerumlage = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKammerumlage";
        public const string CaptionNaturalbuchfuehrung = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionNaturalbuchfuehrung";
        /// <summary>
        /// Key for the firm-wide valuation tables option, alongside the firm-wide text-key plan
        /// caption below.
        /// </summary>
        public const string CaptionKanzleiBewertungstabellen = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKanzleiBewertungstabellen";
        public const string CaptionKanzleiTextschluesselplan = PresentationConstants.PresentationNamespace + "AllgMdtDatenCaptionKanzleiTextschluesselplan";

        /// <summary>
        /// Verbatim string literal; without escape characters it yields the same text as a normal
        /// literal. Suffix reads NatRechtCaption, not CaptionNationalesRecht.
        /// </summary>
        public const string CaptionNationalesRecht = PresentationConstants.PresentationNamespace + @"AllgMdtDatenNatRechtCaption";
        /// <summary>
        /// Link caption key whose suffix, AllgMdtDatenLinkNatRechtCaption, also places Caption
        /// last, unlike the constant name.
        /// </summary>
        public const string CaptionLinkNationalesRecht = PresentationConstants.PresentationNamespace + @"AllgMdtDatenLinkNatRechtCaption";
        #endregion
    }
}
