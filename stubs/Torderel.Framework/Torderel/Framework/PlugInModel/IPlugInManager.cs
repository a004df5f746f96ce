// Stand-in for the framework's plug-in manager.
using System.Collections.Generic;

namespace Torderel.Framework.PlugInModel
{
    public interface IPlugInManager
    {
        ICollection<string> PlugIns { get; }

        void LoadPlugIn(string name);

        void ActivatePlugIns();

        void ActivatePlugIns(bool force);
    }
}
