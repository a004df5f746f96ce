namespace Torderel.Irw.InventoryCheck.Business
{
    /// <summary>
    /// Delegate for the last called call function
    /// </summary>
    public delegate void FinalCall();
}
