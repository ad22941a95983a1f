/*
 * Configuration subclass of ConfigurationBase that declares no settings of its own.
 */
namespace IntegrationTool.SDK.ConfigurationsBase
{
    public class SourceConfiguration : ConfigurationBase
    {
    }
}
