// Stand-in for the component object behind IConfigComponent: finds a <Category Name="..."> of its component.
using System.Linq;
using System.Xml.Linq;

namespace Torderel.ConfigDB
{
    internal class ConfigComponent : IConfigComponent
    {
        private readonly XElement element;

        internal ConfigComponent(XElement element)
        {
            this.element = element;
        }

        public IConfigDataCategory GetDataCategory(string categoryName)
        {
            XElement cat = element.Elements("Category").FirstOrDefault(c => (string)c.Attribute("Name") == categoryName);
            if (cat == null)
                throw new ConfigDBException("Kategorie " + categoryName + " ist nicht vorhanden");
            return new ConfigDataCategory(cat);
        }

        public string ConfigPathLocal
        {
            get { return (string)element.Attribute("ConfigPathLocal"); }
        }

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IConfigComponent.Product { get { throw new System.NotSupportedException("Product"); } set { } }
    }
}
