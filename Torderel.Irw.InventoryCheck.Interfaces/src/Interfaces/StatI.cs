/*
 * Lamp colours of a status number, used where InventoryItem and InventoryStatus pick texts:
 * green 0, yellow 1, red 2; gray stands for "no status" as in StatusSpt.
 */
namespace Torderel.Irw.InventoryCheck.Interfaces
{
    public enum StatI
    {
        gray = -1,
        green = 0,
        yellow = 1,
        red = 2
    }
}
