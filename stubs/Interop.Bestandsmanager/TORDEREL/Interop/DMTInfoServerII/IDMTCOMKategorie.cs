// Stand-in for TORDEREL.Interop.DMTInfoServerII.IDMTCOMKategorie (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.Interop.DMTInfoServerII
{
    public interface IDMTCOMKategorie
    {

    }
}
