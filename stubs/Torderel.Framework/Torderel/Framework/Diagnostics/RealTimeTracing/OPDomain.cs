// Stand-in for the framework's real-time tracing: the domain part of an operation code.
namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public enum OPDomain
    {
        None = 0,
        Business = 5
    }
}
