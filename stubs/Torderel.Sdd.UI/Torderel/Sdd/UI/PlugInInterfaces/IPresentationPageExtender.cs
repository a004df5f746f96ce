// Stand-in for the SDD editor's page extension by a plug-in.

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    public interface IPresentationPageExtender
    {
        IPresentationPageExtenderDataSource DataSource { get; set; }

        /// <summary>The view the plug-in adds to the editor page.</summary>
        object GetExtension();
    }
}
