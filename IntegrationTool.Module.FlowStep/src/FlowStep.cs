/*
 * Declares a generic step module through its attribute and keeps the configuration object handed
 * to it.
 */
using System.Windows;
using System.Windows.Controls;
using IntegrationTool.SDK;
using IntegrationTool.SDK.Database;

namespace IntegrationTool.Module.FlowStep
{
    [StepModule(Name = "FlowStep", DisplayName = "Flow Step", ModuleType = ModuleType.Step, GroupName = ModuleGroup.Generic, ContainsSubConfiguration = true, ConfigurationType = typeof(StepConfiguration))]
    public class FlowStep : IModule
    {
        StepConfiguration stepConfiguration;

        public void SetConfiguration(ConfigurationBase configurationBase)
        {
            // The as cast leaves the field null when the argument is not a StepConfiguration,
            // rather than throwing.
            stepConfiguration = configurationBase as StepConfiguration;
        }
    }
}
