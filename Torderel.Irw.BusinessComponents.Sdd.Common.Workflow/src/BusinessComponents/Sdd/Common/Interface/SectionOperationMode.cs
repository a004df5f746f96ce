/*
 * What an area dialog is about to do; SectionManager.GetWjDisplayList picks the offered years by it.
 * The dialogs ask with ForNew, ForChange and Delete, the same operations as Append, Change and Remove.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>
    /// The area operation the year list is built for.
    /// </summary>
    public enum SectionOperationMode
    {
        Append,
        Change,
        Remove,
        ForNew = Append,
        ForChange = Change,
        Delete = Remove
    }
}
