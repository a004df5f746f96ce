// Stand-in for Torderel.Irw.Kernel.DDMReadFromMode (the DMT data-transfer tool's type library): how much of an archive is read.
namespace Torderel.Irw.Kernel
{
    public enum DDMReadFromMode
    {
        dDMReadDirOnly = 1,
        dDMReadDirAndData = 3
    }
}
