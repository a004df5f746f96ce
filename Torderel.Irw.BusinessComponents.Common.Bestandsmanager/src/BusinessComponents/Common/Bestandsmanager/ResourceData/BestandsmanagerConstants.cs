/*
 * Holds the string constants used by the Bestandsmanager's display side: dotted keys for titles,
 * labels, buttons, dialog texts, tooltips, progress texts and exception messages, plus short bare
 * names for images. The class has no behaviour, and nothing in it is computed. Each value is
 * looked up as a key or image name, so it must match its entry exactly. Every member is a const,
 * so the C# compiler copies the value into each assembly that uses it. A changed value only
 * reaches callers that are rebuilt.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ResourceData
{
    /// <summary>
    /// Konstanten für den Bestandsmanager (Anzeige-Komponente)
    /// </summary>
    public class BestandsmanagerConstants
    {
        /// <summary>
        /// Die "Kurzkurzbez." des PC:
        /// </summary>
        public const string BestandsmanagerPcMandantTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerPcMandantTitle";
        /// <summary>
        /// Unlike the Pc title keys, the two TrafoLight keys carry the extra path segment
        /// Bestandsmanager.TrafoLight. They cannot be formed by swapping Pc for TrafoLight in a Pc
        /// key.
        /// </summary>
        public const string BestandsmanagerTrafoLightMandantTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Bestandsmanager.TrafoLight.MandantTitle";
        /// <summary>
        /// Title keys come in Mandant, Kanzlei and Standard variants. The Pc, Rz and
        /// ZuordnungenAnzeigen groups have all three, while TrafoLight has only Mandant and
        /// Standard.
        /// </summary>
        public const string BestandsmanagerPcKanzleiTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerPcKanzleiTitle";
        public const string BestandsmanagerPcStandardTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerPcStandardTitle";
        public const string BestandsmanagerTrafoLightStandardTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Bestandsmanager.TrafoLight.StandardTitle";
        /// <summary>
        /// The ZuordnungenAnzeigen member names start with Bestandsmanager, but their values do
        /// not; the last path segment is the member name without that word.
        /// </summary>
        public const string BestandsmanagerZuordnungenAnzeigenStandardTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ZuordnungenAnzeigenStandardTitle";
        public const string BestandsmanagerZuordnungenAnzeigenKanzleiTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ZuordnungenAnzeigenKanzleiTitle";
        public const string BestandsmanagerZuordnungenAnzeigenMandantTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ZuordnungenAnzeigenMandantTitle";
        /// <summary>
        /// Das Label "Datenpfad":
        /// </summary>
        public const string LabelDataPath = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.LabelDataPath";

        /// <summary>
        /// From here to BestandsmanagerRzStandardTitle, each value is the shared path followed by
        /// exactly the member name. A new key of this kind can follow the same pattern.
        /// </summary>
        public const string ButtonBasisfunktionen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ButtonBasisfunktionen";
        public const string ButtonZusatzfunktionen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ButtonZusatzfunktionen";
        public const string ButtonDatenSenden = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ButtonDatenSenden";
        public const string ButtonRzUebersichtAktualisieren = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ButtonRzUebersichtAktualisieren";
        public const string ButtonDatenHolen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ButtonDatenHolen";
        public const string BestandsmanagerRzMandantTitle = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRzMandantTitle";
        public const string BestandsmanagerRzKanzleiTitle = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRzKanzleiTitle";
        public const string BestandsmanagerRzStandardTitle = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRzStandardTitle";

        /// <summary>
        /// Keys for the DatenHolen dialog sit one level deeper, under DatenHolenDialog. The part of
        /// the member name after the underscore is the last path segment. DataSentWaitingForReply
        /// further down also lives under this path.
        /// </summary>
        public const string DialogDatenHolen_ButtonDatenHolen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.ButtonDatenHolen";
        public const string DialogDatenHolen_ButtonAbbrechen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.ButtonAbbrechen";
        public const string DialogDatenHolen_DialogTitle = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.DialogTitle";
        public const string DialogDatenHolen_DialogCaption = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.DialogCaption";
        public const string DialogDatenHolen_Berater = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.Berater";
        public const string DialogDatenHolen_CheckboxMandantendaten = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.CheckboxMandantendaten";
        public const string DialogDatenHolen_CheckboxKanzleidaten = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.CheckboxKanzleidaten";
        public const string DialogDatenHolen_CheckboxStandarddaten = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.CheckboxStandarddaten";
        /// <summary>
        /// Despite sharing the DialogDatenHolen_ prefix, this value is a bare image name with no
        /// dotted path, not a text key.
        /// </summary>
        public const string DialogDatenHolen_DatenHolenImage_large = "Daten_Holen_Aus_RZ_IRW";

        /// <summary>
        /// Image names for the delete, copy, transfer and restore dialogs are bare names like the
        /// one above. They are not built from the shared path.
        /// </summary>
        public const string DialogLoeschenImage = "FI_Loeschen";
        public const string DialogKopierenImage = "FI_Kopieren";
        public const string DialogTransferImage = "Transferieren";
        public const string DialogEinspielenZielDatenPfadImage = "ZielDatenPfad";
        public const string DialogEinspielenQuelleDatenPfadImage = "QuelleDatenPfad";
        public const string DialogEinspielenDatenEinspielenImage = "DatenEinspielen";
        /// <summary>
        /// The three restore tooltip keys end in RestoreNewVersion, RestoreCorrupt and
        /// RestoreTrafoLight, so their last segment differs from the member names.
        /// </summary>
        public const string DialogEinspielenDatenEinspielenToolTipNewVersion = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.RestoreNewVersion";
        public const string DialogEinspielenDatenEinspielenToolTipCorrupt = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.RestoreCorrupt";
        public const string DialogEinspielenDatenEinspielenToolTipTrafoLight = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.RestoreTrafoLight";

        public const string DataSentWaitingForReply = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.DatenHolenDialog.DataSentWaitingForReply";
        /// <summary>
        /// Progress keys come in singular and plural pairs (Bestand and Bestaende) for copying,
        /// deleting and saving. Einspielen and Freischalten have only the singular key.
        /// </summary>
        public const string ProgressBestandKopieren = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestandKopieren";
        public const string ProgressBestaendeKopieren = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestaendeKopieren";
        public const string ProgressBestandLoeschen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestandLoeschen";
        public const string ProgressBestaendeLoeschen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestaendeLoeschen";
        public const string ProgressBestandSichern = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestandSichern";
        public const string ProgressBestandEinspielen = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestandEinspielen";
        public const string ProgressBestaendeSichern = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestaendeSichern";
        public const string SelectTargetFolder = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.SelectTargetFolder";
        public const string ProgressBestandFreischalten = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ProgressBestandFreischalten";

        /// <summary>
        /// Die "Kurzkurzbez." des RWA-PC:
        /// </summary>
        public const string BestandsmanagerRwaPcTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRwaPcTitle";
        /// <summary>
        /// Die "Kurzkurzbez." des RWA-Dvd:
        /// </summary>
        public const string BestandsmanagerRwaDvdTitle =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.BestandsmanagerRwaDvdTitle";
        /// <summary>
        /// Das Label "Zielpfad":
        /// </summary>
        public const string LabelZielpfad =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.LabelZielpfad";
        /// <summary>
        /// Das Label "Kennwort":
        /// </summary>
        public const string LabelKennwort =
            "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.LabelKennwort";
        /// <summary>
        /// From here to ZmDlgQTitle the keys use a shorter path without the BusinessComponents
        /// segment. They cannot be derived from the prefix used by the other keys in this class.
        /// </summary>
        public const string StatusBarPcViewStrFormat = 
            "Torderel.Irw.Common.Bestandsmanager.StatusBarPcViewStrFormat";
        public const string DetailsAnzeigeTitelFormat = 
            "Torderel.Irw.Common.Bestandsmanager.DetailsAnzeigeTitelFormat";
        /// <summary>
        /// The Zm dialog keys end in the same number as their member names (10, 11, 20, 21, 22),
        /// and ZmDlgQTitle has none. The digits are part of the key text.
        /// </summary>
        public const string ZmDlgText10 = "Torderel.Irw.Common.Bestandsmanager.ZmDlgText10";
        public const string ZmDlgZTitle11 = "Torderel.Irw.Common.Bestandsmanager.ZmDlgZTitle11";
        public const string ZmDlgText20 = "Torderel.Irw.Common.Bestandsmanager.ZmDlgText20";
        public const string ZmDlgZTitle21 = "Torderel.Irw.Common.Bestandsmanager.ZmDlgZTitle21";
        public const string ZmDlgText22 = "Torderel.Irw.Common.Bestandsmanager.ZmDlgText22";
        public const string ZmDlgQTitle = "Torderel.Irw.Common.Bestandsmanager.ZmDlgQTitle";

        /// <summary>
        /// More bare image names. FehlerImage has the value Error, so here the member name and the
        /// image name differ.
        /// </summary>
        public const string KReweLinkImage = "krewe_Link";
        public const string BearbeitungssperreImage = "Bearbeitungssperre";
        public const string FehlerImage = "Error";

        /// <summary>
        /// Exception message keys. Each value is the shared path plus the full member name,
        /// including the ExcptMsg_ prefix and the CcCompr or RzCompr part where present.
        /// </summary>
        public const string ExcptMsg_CantFindDictionary = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_CantFindDictionary";
        public const string ExcptMsg_CcCompr_InvalidArguments = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_CcCompr_InvalidArguments";
        public const string ExcptMsg_DictionaryNotInitialized = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_DictionaryNotInitialized";
        public const string ExcptMsg_DoNotChangeDictionaryPath = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_DoNotChangeDictionaryPath";
        public const string ExcptMsg_NoValidCompressionSpecified = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_NoValidCompressionSpecified";
        public const string ExcptMsg_RzCompr_CompressionError = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_RzCompr_CompressionError";
        public const string ExcptMsg_RzCompr_InvalidArguments = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_RzCompr_InvalidArguments";
        public const string ExcptMsg_RzCompr_LoadDictionary = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_RzCompr_LoadDictionary";
        public const string ExcptMsg_WrongDecompressDictionary = "Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_WrongDecompressDictionary";
    }
}
