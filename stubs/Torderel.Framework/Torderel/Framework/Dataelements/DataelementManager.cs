// Stand-in for the framework's DataelementManager: the data elements of the project inventories, read from a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Torderel.Framework.Dataelements
{
    /// <summary>
    /// Reads the enumeration data elements from ProjectInventory.xml beside the assembly:
    /// &lt;Inventory Name="..."&gt;&lt;Dataelement Id="10010" Type="Int16"&gt;&lt;Value Internal="50" Meaning="Handelsrecht"/&gt;...
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IDataelementManager), AddOnDemand = true)]
    public class DataelementManager : IDataelementManager
    {
        public const string FileName = "ProjectInventory.xml";

        private readonly Dictionary<string, ProjectInventory> inventories = new Dictionary<string, ProjectInventory>();

        public IProjectInventory GetProjectInventory(string name)
        {
            ProjectInventory inventory;
            if (!inventories.TryGetValue(name, out inventory))
            {
                inventory = new ProjectInventory();
                string file = Path.Combine(Path.GetDirectoryName(typeof(DataelementManager).Assembly.Location), FileName);
                if (File.Exists(file))
                {
                    XElement root = XDocument.Load(file).Root;
                    foreach (XElement inv in root.Elements("Inventory").Where(e => (string)e.Attribute("Name") == name))
                    {
                        foreach (XElement element in inv.Elements("Dataelement"))
                        {
                            Type type = Type.GetType("System." + ((string)element.Attribute("Type") ?? "String"));
                            int id = (int)element.Attribute("Id");
                            inventory.Add(id, new SingleValueEnumerationDataelement(id, element.Elements("Value").Select(v =>
                                (ISingleValue)new SingleValue((string)v.Attribute("Internal"),
                                    Convert.ChangeType((string)v.Attribute("Internal"), type, CultureInfo.InvariantCulture),
                                    (string)v.Attribute("Meaning")))));
                        }
                    }
                }
                inventories[name] = inventory;
            }
            return inventory;
        }

        public bool ContainsProjectInventory(string name)
        {
            return inventories.ContainsKey(name);
        }

        public IProjectInventory AddNewProjectInventory(string name)
        {
            return GetProjectInventory(name);
        }

        public IDataelement GetAssignedDataelement(object dataObject, string propertyName)
        {
            if (dataObject == null)
            {
                return null;
            }
            Type type = dataObject.GetType();
            var attribute = new[] { type }.Concat(type.GetInterfaces())
                .Select(t => t.GetProperty(propertyName))
                .Where(p => p != null)
                .SelectMany(p => p.GetCustomAttributes(typeof(DataelementAttribute), true).Cast<DataelementAttribute>())
                .FirstOrDefault();
            return attribute == null ? null : GetProjectInventory(attribute.Inventory).GetDataelement(attribute.Id);
        }

        private class ProjectInventory : IProjectInventory
        {
            private readonly Dictionary<int, IDataelement> elements = new Dictionary<int, IDataelement>();

            public void Add(int id, IDataelement element)
            {
                elements[id] = element;
            }

            public T GetDataelement<T>(int id) where T : class, IDataelement
            {
                IDataelement element;
                return elements.TryGetValue(id, out element) ? element as T : null;
            }

            public bool ContainsDataelement(int id)
            {
                return elements.ContainsKey(id);
            }

            public IDataelement GetDataelement(int id)
            {
                IDataelement element;
                return elements.TryGetValue(id, out element) ? element : null;
            }

            public IDataelement CreateNewDataelement(DataelementTypes type, int id, int? length, string name)
            {
                return new Dataelement(type, id, length, name);
            }

            public void AddDataelement(IDataelement element)
            {
                elements[element.Id] = element;
            }
        }
    }
}
