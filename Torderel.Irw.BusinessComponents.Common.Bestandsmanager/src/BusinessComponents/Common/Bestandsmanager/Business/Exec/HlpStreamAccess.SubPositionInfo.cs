/*
 * Widths (in characters, or bytes of packed data) of the optional fields that
 * ExportDataWithInfo2Stream writes after a record's length: the header (a file name), the extra
 * row flag, the block's row count and the group id of a row split over several records. A field
 * that carries two pieces of information gets the sum of both widths (FileExists | FileBlobExists).
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class HlpStreamAccess
    {
        internal static class SubPositionInfo
        {
            public const int None = 0;
            public const int FileBlobExists = 1;
            public const int FileExists = 2;
            public const int RowAdditionalExists = 1;
            public const int RowLengthComplete = 2;
            public const int GroupId = 4;
            public const int BlockRowCount = 6;
        }
    }
}
