// Stand-in for Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A.Const (the KRDZS database COM server): its text formats.
namespace Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A
{
    public enum Const
    {
        SRWtMdfUnicode = 1
    }
}
