// Stand-in for the framework's settings manager: named settings contexts (User, BeraterMandant,
// UserBeraterMandant, ...), each a file of settings, one element <Setting Name="..."> per settings name holding
// the value as XML. A context added with a "location" keeps its settings in that file; any other context in
// "<context>.settings.xml" in the folder Settings of the active settings context key, the data path whose
// settings are active (set, else the data path of the main context; no key: nothing stored). Serializers are made
// with (empty) overrides: the settings classes' [XmlSerializerAssembly] names serializers merged into their own
// assembly, which are not built here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.SettingsModel
{
    [Service(typeof(ISettingsManager), AddOnDemand = true)]
    public class SettingsManager : ISettingsManager
    {
        private readonly Dictionary<string, SettingsContext> contexts = new Dictionary<string, SettingsContext>();

        private object activeSettingsContextKey;

        /// <summary>The application's main context, whose data path holds the active settings.</summary>
        [Torderel.Framework.ServiceModel.ServiceDependency(Required = false)]
        public Torderel.Irw.Kernel.IMainContextManager MainContextManager { get; set; }

        /// <summary>The data path whose settings are active: the one set, else the main context's (null: none).</summary>
        public dynamic ActiveSettingsContextKey
        {
            get
            {
                if (activeSettingsContextKey != null || MainContextManager == null || MainContextManager.MainContext == null)
                    return activeSettingsContextKey;
                return MainContextManager.MainContext.Datapath;
            }
            set { activeSettingsContextKey = value; }
        }

        public IEnumerable<ISettingsContext> SettingsContexts
        {
            get { return contexts.Values.Cast<ISettingsContext>().ToList(); }
        }

        /// <summary>AddNewSettingsContext(name, ..., parameters with "location": the file of its settings).</summary>
        public dynamic AddNewSettingsContext(params object[] args)
        {
            var parameters = args.OfType<IDictionary<string, string>>().FirstOrDefault();
            string location;
            if (parameters == null || !parameters.TryGetValue("location", out location))
                location = null;
            var context = new SettingsContext((string)args[0], location);
            contexts[context.Name] = context;
            return context;
        }

        public void RemoveSettingsContext(string name)
        {
            contexts.Remove(name);
        }

        /// <summary>The settings of the name in the context (notPresent ThrowException: an exception where there are none, else null).</summary>
        public dynamic ReadSettings<T>(dynamic context, dynamic name, dynamic unused, dynamic notPresent)
        {
            object value = Read((string)context, (string)name, typeof(T));
            if (value == null && Equals(notPresent, Torderel.Irw.Kernel.NotPresentBehavior.ThrowException))
                throw new InvalidOperationException("No settings " + name + " in the settings context " + context + ".");
            return value == null ? default(T) : (T)value;
        }

        /// <summary>ReadSettings(context, name, type): the stored settings, else new settings of the type.</summary>
        public dynamic ReadSettings(params object[] args)
        {
            var type = (Type)args[2];
            return Read((string)args[0], (string)args[1], type) ?? Activator.CreateInstance(type);
        }

        /// <summary>WriteSettings(context, value, name): stores the value as the settings of the name in the context.</summary>
        public dynamic WriteSettings(dynamic context, dynamic value, dynamic name)
        {
            string file = FileOf((string)context);
            if (file == null)
                return false;
            XDocument document = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("Settings"));
            XElement setting = Setting(document, (string)name);
            if (setting == null)
                document.Root.Add(setting = new XElement("Setting", new XAttribute("Name", (string)name)));
            var content = new XDocument();
            using (var writer = content.CreateWriter())
                new XmlSerializer(((object)value).GetType(), new XmlAttributeOverrides()).Serialize(writer, (object)value);
            setting.ReplaceNodes(content.Root);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            document.Save(file);
            return true;
        }

        private object Read(string context, string name, Type type)
        {
            string file = FileOf(context);
            if (file == null || !File.Exists(file))
                return null;
            XElement setting = Setting(XDocument.Load(file), name);
            XElement value = setting == null ? null : setting.Elements().FirstOrDefault();
            if (value == null)
                return null;
            using (var reader = value.CreateReader())
                return new XmlSerializer(type, new XmlAttributeOverrides()).Deserialize(reader);
        }

        private static XElement Setting(XDocument document, string name)
        {
            return document.Root.Elements("Setting").FirstOrDefault(e => (string)e.Attribute("Name") == name);
        }

        private string FileOf(string context)
        {
            SettingsContext known;
            if (contexts.TryGetValue(context, out known) && known.Location != null)
                return known.Location;
            string key = ActiveSettingsContextKey as string;
            return string.IsNullOrEmpty(key) ? null : Path.Combine(key, "Settings", context + ".settings.xml");
        }
    }
}
