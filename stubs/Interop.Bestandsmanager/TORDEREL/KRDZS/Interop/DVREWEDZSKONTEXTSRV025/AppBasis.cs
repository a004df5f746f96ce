// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.AppBasis (the KRDZS context COM server): the calling applications.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public enum AppBasis
    {
        DZS_AppBasis_KRW = 1
    }
}
