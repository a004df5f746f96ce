// Stand-in for Torderel.Irw.Kernel.DMHResult (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DMHResult
    {
        // An HRESULT from severity, facility and code, as COM builds one.
        public static int MakeHResult(int severity, int facility, int code)
        {
            return (int)(((uint)severity << 31) | ((uint)facility << 16) | (uint)code);
        }
    }
}
