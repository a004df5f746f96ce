/*
 * Names the parameters exchanged on the Sdd side as public const strings; there is no logic, only
 * agreed text. The field names are English while most values are short German words, for example
 * Consultant holds Berater and Datapath holds Datenpfad. Searching for the text that actually
 * travels therefore means searching by value, not by field name. The Kanzlei group repeats the
 * Berater, Mandant and Datenpfad ideas under their own values. IsNew and
 * ClientIDForBusinessPartnerCreation use full dotted paths instead.
 */
namespace Torderel.Irw.ApplicationComponents.Sdd.GlobalShares
{
    /// <summary>
    /// Konstanten für Parameter
    /// </summary>
    internal static class ParameterConstants
    {
        /// <summary>
        /// Berater
        /// </summary>
        public const string Consultant = "Berater";
        /// <summary>
        /// Mandant
        /// </summary>
        public const string Client = "Mandant";
        /// <summary>
        /// Jahr
        /// </summary>
        public const string Year = "Jahr";
        /// <summary>
        /// BeginnWirtschaftsjahr
        /// </summary>
        public const string BeginOfFiscalYear = "BeginnWirtschaftsjahr";
        /// <summary>
        /// Datenpfad
        /// </summary>
        public const string Datapath = "Datenpfad";
        /// <summary>
        /// DatenpfadGUID
        /// </summary>
        public const string DatapathGuid = "DatenpfadGUID";
        /// <summary>
        /// KanzleiBerater
        /// </summary>
        public const string KanzleiConsultant = "KanzleiBerater";
        /// <summary>
        /// KanzleiMandant
        /// </summary>
        public const string KanzleiClient = "KanzleiMandant";
        /// <summary>
        /// KanzleiWJ
        /// </summary>
        public const string KanzleiWJ = "KanzleiWJ";
        /// <summary>
        /// KanzleiDatenpfadGuid
        /// </summary>
        public const string KanzleiDatapathGuid = "KanzleiDatenpfadGuid";
        /// <summary>
        /// KanzleiDebitorConnectionID
        /// </summary>
        public const string KanzleiBusinessPartnerConnectionID = "KanzleiDebitorConnectionID";
        /// <summary>
        /// CallSource
        /// </summary>
        public const string CallSource = "CallSource";
        /// <summary>
        /// IRW
        /// </summary>
        public const string SourceIRW = "IRW";
        /// <summary>
        /// IRW
        /// </summary>
        public const string IRWCustomData = "IRW";

        /// <summary>
        /// Neu angelegter Datensatz
        /// </summary>
        public const string IsNew = "Torderel.Irw.BusinessComponents.Common.Constants.IsNew";

        /// <summary>
        /// Aktivierung des JA, wenn der ProgrammVerb im IRW gestartet wird
        /// </summary>
        public const string AnnualFinacialStatementActivation = "AnnualFinacialStatementActivation";
        /// <summary>
        /// Here the value equals the field name, unlike most keys above. These strings are separate
        /// from the ValidationTypeConstants values, which carry a full namespace path, so the two
        /// sets never match each other.
        /// </summary>
        public const string ValidationTypeAllgMdtDaten = "ValidationTypeAllgMdtDaten";
        /// <summary>
        /// Differs from the line above only after ValidationType. Swapping the two selects the
        /// other validation kind.
        /// </summary>
        public const string ValidationTypeJahresabschluss = "ValidationTypeJahresabschluss";
        /// <summary>
        /// Irw Request
        /// </summary>
        public const string IrwRequest = "IrwRequest";
        /// <summary>
        /// Request Context close
        /// </summary>
        public const string RequestContextClose = "RequestContextClose";
        /// <summary>
        /// Request Context close aborted
        /// </summary>
        public const string RequestContextCloseAborted = "RequestContextCloseAborted";
        /// <summary>
        /// Access Permit released
        /// </summary>
        public const string AccessPermitReleased = "AccessPermitReleased";

        /// <summary>
        /// SDD Geschäftspartneranlage | MandantenID
        /// </summary>
        public const string ClientIDForBusinessPartnerCreation = "Torderel.Sdd.Ui.ClientInterfaces.UseCases.ClientIdForBusinessPartnerCreation";
    }
}
