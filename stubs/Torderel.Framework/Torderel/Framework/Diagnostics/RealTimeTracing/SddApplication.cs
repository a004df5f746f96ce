// Stands in for the tracing base of the Sdd master-data application: holds the Component enum that
// the master-data opcodes (StammdatenOPCodes in 001) put into the component byte of each OPCode.
namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public abstract class SddApplication
    {
        public enum Component
        {
            Stammdaten = 1
        }
    }
}
