// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.AbgleichTorderelPostenentries (the KRDZS context COM server): the entries of a KR comparison item.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public enum AbgleichTorderelPostenentries
    {
        DZS_Posten_KRW_AD_Pfad = 1
    }
}
