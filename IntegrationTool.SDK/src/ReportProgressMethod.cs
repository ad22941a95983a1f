/*
 * Parameterless void callback for IStep.Execute; every caller shown passes null.
 */
namespace IntegrationTool.SDK
{
    public delegate void ReportProgressMethod();
}
