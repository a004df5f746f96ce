// Stand-in for the framework's XML configuration profile (Torderel.Framework.ConfigurationModel): a profile
// class the parts derive their configuration profiles from.
namespace Torderel.Framework.ConfigurationModel
{
    public class ConfigurationContextXmlConfigProfile
    {

    }
}
