// Stand-in for CDZipSNET (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
public class CDZipSNET : System.IDisposable
{
    public enum ZIPSUBOPTION { ZS_None, ZS_ApplyZIPSUBOptionToDirectories }
    public enum DZACTION { DZ_None, DZ_Add, DZ_Update }
    public dynamic ActionDZ { get; set; }
    public dynamic CompressionFactor { get; set; }
    public dynamic EncryptCode { get; set; }
    public dynamic EncryptFlag { get; set; }
    public dynamic ItemList { get; set; }
    public dynamic NoDirectoryNamesFlag { get; set; }
    public dynamic QuietFlag { get; set; }
    public dynamic RecurseFlag { get; set; }
    public dynamic ZIPFile { get; set; }
    public dynamic ZipSubOptions { get; set; }
    public dynamic ErrorCode { get; set; }
    public void Dispose() { }
}
