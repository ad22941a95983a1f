/*
 * Marks connection modules; the host matches providers by this attribute type and ConnectionType.
 */
namespace IntegrationTool.SDK.Module.ModuleAttributes
{
    public class ConnectionModuleAttribute : ModuleAttribute
    {
    }
}
