// Stands in for the Buchen components' BuchenSeverity: the weight of a booking message, stored under
// ValidationResultConstants.Severity in a validation result. Ordered from the lightest to the heaviest
// (BuchenErrorContainerAnalysisService ranks the focus field by it: a higher one wins, below TechFehler).
// The several names of one weight (as the check services, CheckBusinessObject and the error analysis use them) share
// its value.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum BuchenSeverity
    {
        // A hint: the check services' warnings; the voucher's check status stays as it is.
        None = 0,
        Hint = None,
        Hinweis = None,
        FachHinweis = None,
        Warning = None,
        // Incomplete: the voucher is marked incomplete.
        OnlyInfo = 1,
        Info = OnlyInfo,
        Information = OnlyInfo,
        // Passed over by the check.
        Warning2 = 2,
        // An error: the voucher is marked faulty.
        Fehler = 3,
        Error = Fehler,
        FachFehler = Fehler,
        Fatal = Fehler,
        FatalError = Fehler,
        Fenster = 4,
        TechFehler = 5,
        TechnischerFehler = TechFehler,
        ReportAndContinue = 6,
        ReportAndAbort = 7
    }
}
