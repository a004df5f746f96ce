// Stands in for the COM booking module's table-mixer result (KrFibuCom MixResult): error number (0 = done) and
// the log file of the mix (a COM record, so a struct).
namespace Torderel.Interop.KrFibuCom
{
    public struct MixResult
    {
        public int errorNr;
        public string logFile;
    }
}
