// Stand-in for Torderel.Irw.Kernel.DimitraErrorCode (the data-path setup program's answers).
namespace Torderel.Irw.Kernel
{
    public enum DimitraErrorCode
    {
        NoError = 0,
        Error = 1
    }
}
