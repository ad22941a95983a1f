namespace IntegrationTool.SDK
{
    /// <summary>
    /// A module that the host configures; modules with a window also offer RenderConfigurationWindow.
    /// </summary>
    public interface IModule
    {
        void SetConfiguration(ConfigurationBase configurationBase);
    }
}
