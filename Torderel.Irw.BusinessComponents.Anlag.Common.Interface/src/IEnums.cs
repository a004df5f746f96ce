/*
 * Declares lock keys for work items and the change states of calculated fields.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// No values are given, so they run from 0 for InventareBerechnen to 6 for
    /// StammdatenEditingStatus, and inserting a member renumbers those after it.
    /// </summary>
    public enum eAnlagWorkItemLock : byte
    {
        InventareBerechnen,
        InventarDienste,
        InventarUmsetzen,
        InventarPauschaleAfaVerteilung,
        InventarBrowsingWrite,
        StammdatenWrite,
        StammdatenEditingStatus
    }

    public enum eFieldChangeType : byte
    {
        Auto        = 0,
        Indiv       = 1,
        Changed     = 2,
        Murphy      = 3
    }
}
