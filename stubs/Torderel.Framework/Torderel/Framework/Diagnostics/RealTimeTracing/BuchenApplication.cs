// Stands in for the tracing base of the booking application: holds the Component enum that the booking
// opcodes (TracingOpcodes in 012) put into the component byte of each OPCode.
namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public abstract class BuchenApplication
    {
        public enum Component
        {
            Component = 1
        }
    }
}
