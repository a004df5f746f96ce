/*
 * IBestandsmanagerSetup of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IBestandsmanagerSetup
    {
        int CheckOnlyBmjSinceYear { get; }
        int CheckShowMaxResultSingleSelect { get; }
        int CheckShowMaxResultMultiSelect { get; }
        bool CheckShowOnlyErrorEntries { get; }
        bool ReorgDataInDB { get; }
        string ReorgCleanupMode { get; }
        bool ReorgBereiche { get; }
        bool ReorgDataInEO { get; }
        bool CreateMissingBereicheAnlag { get; }
    }
}
