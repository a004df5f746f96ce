// Stand-in for TORDEREL.Interop.DMTInfoServerII.DmtTaskType (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.Interop.DMTInfoServerII
{
    public enum DmtTaskType
    {
        cDmtPacken = 1, cDmtEntpacken, cDmtLoeschen, cDmtUebertragen, cDmtRueckuebertragen, cDmtRwExport, cDmtLockDataBase, cDmtUnlockDataBase
    }
}
