// Stands in for the kernel's IContext: the call context (client, fiscal year, database) as an interface;
// Context implements it.
namespace Torderel.Irw.Kernel
{
    public interface IContext
    {
        short LaengeSachKtoNr { get; }
    }
}
