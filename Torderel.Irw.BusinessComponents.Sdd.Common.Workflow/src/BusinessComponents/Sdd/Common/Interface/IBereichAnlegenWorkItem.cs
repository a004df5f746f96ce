/*
 * The work item that creates an area (BereichAnlegenWorkItem), started for a Context and the area
 * list of the client.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Creates an area.
    /// </summary>
    public interface IBereichAnlegenWorkItem
    {
        void RunBereichAnlegenWorkItem(Context context, IBereichList sectionList);
    }
}
