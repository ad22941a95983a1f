/*
 * Empty abstract base that IModule.SetConfiguration accepts and the host casts to.
 */
namespace IntegrationTool.SDK
{
    public abstract class ConfigurationBase
    {
    }
}
