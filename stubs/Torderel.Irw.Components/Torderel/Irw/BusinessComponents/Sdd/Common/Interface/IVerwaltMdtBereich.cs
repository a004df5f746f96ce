// Stands in for the administration record of one area of a client's fiscal year as the Sdd
// presentation reads it (MandantDisplayInfoManager): the kind of closing ('1' annual closing,
// '2' opening balance, '3' interim closing, '4' adjustment balance), the area's fiscal year
// (JJJJMMTT) and the month of an interim closing.
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IVerwaltMdtBereich
    {
        char Abschlussart { get; }

        int? WjBeg { get; }

        int? WjEnd { get; }

        short? MonatAbschluss { get; }
    }
}
