// Stand-in for the framework's plug-in manager (outside the repository): a plug-in is an assembly of that name in the
// program folder; loading it makes its [Service] classes known (ServiceCatalog scans newly loaded assemblies).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Torderel.Framework.PlugInModel
{
    [Service(typeof(IPlugInManager), AddOnDemand = true)]
    public class PlugInManager : IPlugInManager
    {
        private readonly List<string> plugIns = new List<string>();

        public ICollection<string> PlugIns
        {
            get { return plugIns; }
        }

        /// <summary>Loads the plug-in's assembly (FileNotFoundException when the program has none of that name).</summary>
        public void LoadPlugIn(string name)
        {
            Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".dll"));
            plugIns.Add(name);
        }

        /// <summary>Nothing more to do: the services of the loaded plug-ins are found on their first request.</summary>
        public void ActivatePlugIns()
        {
        }

        public void ActivatePlugIns(bool force)
        {
        }
    }
}
