/*
 * Member-less interface that IStep.Execute takes; every caller shown here passes null.
 */
namespace IntegrationTool.SDK.Database
{
    public interface IDatabaseInterface
    {
    }
}
