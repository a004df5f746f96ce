// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.OBKContextType (the KRDZS context COM server): the kinds of context.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public enum OBKContextType
    {
        DZS_OBKContext_MDF_BMDaten = 1
    }
}
