// Stands in for the Buchen components' BuchenSeverity: the weight of a booking message, stored under
// ValidationResultConstants.Severity in a validation result. Ordered from the lightest to the heaviest
// (BuchenErrorContainerAnalysisService ranks the focus field by it: a higher one wins, below TechFehler).
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum BuchenSeverity
    {
        None = 0,
        OnlyInfo,
        Info,
        Information,
        Hint,
        Hinweis,
        FachHinweis,
        Warning,
        Warning2,
        Fehler,
        Error,
        FachFehler,
        Fenster,
        TechFehler,
        TechnischerFehler,
        ReportAndContinue,
        ReportAndAbort,
        Fatal,
        FatalError
    }
}
