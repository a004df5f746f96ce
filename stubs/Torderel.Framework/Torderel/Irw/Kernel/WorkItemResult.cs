// Stand-in for the kernel's outcome of a dialog work item. The code uses both spellings of some
// outcomes; they are the same value.
namespace Torderel.Irw.Kernel
{
    public enum WorkItemResult
    {
        None = 0,
        OK = 1,
        Ok = OK,
        DialogOk = OK,
        Cancel = 2,
        Cancelled = Cancel,
        DialogCancelled = Cancel,
        Failed = 3,
        FatalError = 4,
        SucceededWithChanges = 5
    }
}
