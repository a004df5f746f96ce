// Stand-in for Torderel.Irw.SystemComponents.ServiceProvider.IDynamicServiceProvider: a service
// provider started for one database outside the application host.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.ServiceProvider
{
    public interface IDynamicServiceProvider
    {
        DatabaseInfo DatabaseInfo { get; set; }

        void Start();

        void Stop();

        T Get<T>();
    }
}
