// Stands in for the kernel's IContext: the call context (client, fiscal year, database) as an interface.
namespace Torderel.Irw.Kernel
{
    public interface IContext
    {
    }
}
