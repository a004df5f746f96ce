// Stand-in for the data service of the editing status (Bearbeitungsstatus): which fiscal years of a client are
// locked for editing, and the release data written when a lock is lifted.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.DataAccessDependent.Interface
{
    public interface IEditingStatusDataService
    {
        /// <summary>True when the fiscal year is locked; isIAMLocked tells whether the lock comes from the IAM.</summary>
        bool IsWJLocked(Context context, short wjId, out bool isIAMLocked);

        ServiceResultValueBase<bool> IsAnyWJLocked(Context context);

        void SaveReleaseData(Context context, short wjId, string text, short action, bool release);
    }
}
