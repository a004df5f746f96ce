// Stands in for the Stammdaten work item that opens the SDD editor on one of its pages (the editor
// is not part of the repository, and nothing here implements it).
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface ISddLauncherWorkItem
    {
        Context Context { get; set; }

        /// <summary>Opens the editor on the page ("Page@SubPage"), modal or not.</summary>
        void Run(string page, bool modal);
    }
}
