// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.PostenTypes (the KRDZS context COM server): the kinds of job item.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public enum PostenTypes
    {
        DZS_Posten_KRW_AbgleichTorderel = 1
    }
}
