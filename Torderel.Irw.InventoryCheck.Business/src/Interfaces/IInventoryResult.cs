/*
 * Exposes the highest status and a write-only notification that items changed.
 */
namespace Torderel.Irw.InventoryCheck.Interfaces
{
    public interface IInventoryResult
    {
        int MaxStatus { get; }
        int NotifyItemsChanged { set; }
    }
}
