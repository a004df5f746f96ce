// Stand-in for the import/export component's work item that copies the batches of an area into a new one.

namespace Torderel.Irw.BusinessComponents.Common.ImportExport.Interface.Workflow
{
    public interface IBereichKopierenWorkItem
    {
        void Run(BereichKopierenParams parameters);
    }
}
