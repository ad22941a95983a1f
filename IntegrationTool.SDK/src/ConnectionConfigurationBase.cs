/*
 * Non-abstract ConfigurationBase subclass that adds no settings to its base.
 */
namespace IntegrationTool.SDK
{
    public class ConnectionConfigurationBase : ConfigurationBase
    {
    }
}
