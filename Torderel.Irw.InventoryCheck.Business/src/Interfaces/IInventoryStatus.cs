/*
 * Contract for one check result: its subject, status and display text.
 */
namespace Torderel.Irw.InventoryCheck.Interfaces
{
    public interface IInventoryStatus
    {
        CheckSubject Subject { get; set; }
        int Status { get; set; }
        string ToString();
    }
}
