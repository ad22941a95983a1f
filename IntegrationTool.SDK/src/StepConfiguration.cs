/*
 * ConfigurationBase subclass that adds no settings to its base class.
 */
namespace IntegrationTool.SDK
{
    public class StepConfiguration : ConfigurationBase
    {
    }
}
