// Stand-in for the DMS type library's EnumDMSType: which document organisation is installed.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public enum EnumDMSType
    {
        dmsKeineDokumentenorganisation = 0,
        dmsDokumentenorganisationLocal = 1,
        dmsDokumentenorganisationNetzwerk = 2
    }
}
