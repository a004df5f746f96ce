// Stand-in for CDUnZipSNET (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
public class CDUnZipSNET : System.IDisposable
{
    public enum DUZACTION { DUZ_None, DUZ_Extract }
    public dynamic ActionDZ { get; set; }
    public dynamic DecryptCode { get; set; }
    public dynamic DecryptFlag { get; set; }
    public dynamic Destination { get; set; }
    public dynamic ErrorCode { get; set; }
    public dynamic Filespec { get; set; }
    public dynamic NoDirectoryItemsFlag { get; set; }
    public dynamic NoDirectoryNamesFlag { get; set; }
    public dynamic OverwriteFlag { get; set; }
    public dynamic QuietFlag { get; set; }
    public dynamic RecurseFlag { get; set; }
    public dynamic UnZIPIndex { get; set; }
    public dynamic ZIPFile { get; set; }
    public void Dispose() { }
}
