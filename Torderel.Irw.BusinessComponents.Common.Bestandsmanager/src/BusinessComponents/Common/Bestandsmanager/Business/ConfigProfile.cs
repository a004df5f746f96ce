/*
 * Reuses the framework's XML configuration profile here without adding any members.
 */
using Torderel.Framework.ConfigurationModel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    public class ConfigProfile : ConfigurationContextXmlConfigProfile
    {
    }
}
