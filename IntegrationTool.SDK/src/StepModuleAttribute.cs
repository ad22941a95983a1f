/*
 * Marks step modules; the listing prints ConnectionType only for this kind.
 */
namespace IntegrationTool.SDK
{
    public class StepModuleAttribute : ModuleAttribute
    {
    }
}
