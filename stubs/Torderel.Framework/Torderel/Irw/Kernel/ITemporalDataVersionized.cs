// Stand-in for the kernel's ITemporalDataVersionized: marker of lists whose data carries a version.
namespace Torderel.Irw.Kernel
{
    public interface ITemporalDataVersionized
    {
    }
}
