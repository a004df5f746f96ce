// Stand-in for the framework's [ConfigurationDependency]: marks a property that the object builder fills
// with the configuration stored under ConfigurationContextKey (see Builder).
namespace Torderel.Framework.ConfigurationModel
{
    public class ConfigurationDependencyAttribute : System.Attribute
    {
        public ConfigurationDependencyAttribute(System.Type configurationType) { ConfigurationType = configurationType; }
        public System.Type ConfigurationType { get; private set; }
        public NotPresentBehavior NotPresentBehavior { get; set; }
        public string ConfigurationContextKey { get; set; }
    }
}
