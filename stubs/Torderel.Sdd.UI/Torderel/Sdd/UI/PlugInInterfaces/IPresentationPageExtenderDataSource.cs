// Stand-in for the SDD editor's data of a page that a plug-in extends.
using System.Collections.Generic;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    public interface IPresentationPageExtenderDataSource
    {
        /// <summary>The values of the editor page the extension belongs to.</summary>
        IDictionary<string, object> GetData();
    }
}
