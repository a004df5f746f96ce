/*
 * Declares a parameterless, void-returning delegate visible only inside this assembly.
 */
namespace Torderel.Irw.InventoryCheck.Business
{
    internal delegate void AsyncFinderCaller();
}
