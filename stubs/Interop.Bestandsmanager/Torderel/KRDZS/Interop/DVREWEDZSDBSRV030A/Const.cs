// Stand-in for Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A.Const (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A
{
    public class Const
    {
        public static dynamic SRWtMdfUnicode { get; set; }
    }
}
