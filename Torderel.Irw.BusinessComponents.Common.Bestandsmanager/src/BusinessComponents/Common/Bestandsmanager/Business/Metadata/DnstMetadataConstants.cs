/*
 * Holds fixed names used by the metadata layer: the metadata XML file and its subfolder, plus keys
 * for a renumber selection, a status action, a format and a temp-directory setting.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    internal static class DnstMetadataConstants
    {
        public const string DnstMetadataXml = "BestandsdiensteMetadata.xml";
        public const string DnstMetadataSubDir = "Bestandsverwaltung";

        public const string SelectionRenumberTransNr = "Renumber";
        public const string ActionBestandsstatus = "Bestandsstatus";
        public const string Format = "Format";
        public const string SettingTmpDir = "TmpDir";
    }
}
