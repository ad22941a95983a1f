/*
 * Editing view for a send-email step, bound to the configuration object it is given.
 */
using IntegrationTool.SDK;
using IntegrationTool.SDK.Database;
using System.Windows.Controls;

namespace IntegrationTool.Module.SendEmail
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : UserControl
    {
        private SendEmailConfiguration sendEmailConfiguration;

        public ConfigurationWindow(SendEmailConfiguration sendEmailConfiguration)
        {
            InitializeComponent();

            // The same object is stored and made the binding source, so the markup's bindings act
            // on the caller's configuration, not a copy.
            DataContext = this.sendEmailConfiguration = sendEmailConfiguration;
        }
    }
}
