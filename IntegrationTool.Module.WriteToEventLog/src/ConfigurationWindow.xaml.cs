/*
 * Hosts the WPF editor for an event-log step and binds its controls to the configuration object it
 * is given.
 */
using System.Windows;
using System.Windows.Controls;
using IntegrationTool.SDK;

namespace IntegrationTool.Module.WriteToEventLog
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : UserControl
    {
        private WriteToEventLogConfiguration writeToEventLogConfiguration;

        public ConfigurationWindow(WriteToEventLogConfiguration writeToEventLogConfiguration)
        {
            InitializeComponent();
            // Because this instance is the DataContext, edits made through bindings change the
            // step's configuration directly.
            this.DataContext = this.writeToEventLogConfiguration = writeToEventLogConfiguration;
        }
    }
}
