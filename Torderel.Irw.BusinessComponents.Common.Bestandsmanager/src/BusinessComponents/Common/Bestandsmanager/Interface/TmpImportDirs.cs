/*
 * TmpImportDirs of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class TmpImportDirs
    {
        public dynamic TmpDir { get; set; }
        public dynamic TmpDirAnlag { get; set; }
        public dynamic TmpDirIrw { get; set; }
        public dynamic TmpDirKost { get; set; }
        public dynamic TmpDirKrw { get; set; }
        public dynamic TmpSubDir { get; set; }
    }
}
