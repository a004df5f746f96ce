// Stand-in for Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A.StreamRdWr (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A
{
    public class StreamRdWr
    {
        public dynamic DbErrorInfo { get; set; }
        public dynamic ImportFromFile(params object[] args) { return null; }
        public dynamic ResetAllColumnValues(params object[] args) { return null; }
        public dynamic Spaltentrennzeichen { get; set; }
        public dynamic Textqualifizierer { get; set; }
        public dynamic TxtFormat { get; set; }
        public dynamic set_ColumnValue(params object[] args) { return null; }
    }
}
