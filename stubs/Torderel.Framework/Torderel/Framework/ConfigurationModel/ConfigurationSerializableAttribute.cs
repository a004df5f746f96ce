// Stand-in for the framework's [ConfigurationSerializable]: names the XML-serializable type in which a
// configuration class is stored; the configuration class takes it in its constructor.
namespace Torderel.Framework.ConfigurationModel
{
    public class ConfigurationSerializableAttribute : System.Attribute
    {
        public ConfigurationSerializableAttribute(System.Type serializedType) { SerializedType = serializedType; }
        public System.Type SerializedType { get; private set; }
    }
}
