// Stand-in for the kind of institution the bank directory (Institutsverzeichnis, Iv) is asked about.
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public enum InstitutionsArt
    {
        Bank,
        Bank_ExtendedWithPayment
    }
}
