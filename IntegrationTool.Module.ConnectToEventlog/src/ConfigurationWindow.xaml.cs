using System.Windows;
using System.Windows.Controls;
using IntegrationTool.SDK;
using System.Windows.Threading;
using IntegrationTool.SDK.Database;
using IntegrationTool.SDK.Module.ModuleAttributes;
using Microsoft.Win32;

namespace IntegrationTool.Module.ConnectToEventlog
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : UserControl
    {
        /// <summary>
        /// The panel's Source and LogName boxes are bound to the configuration passed in.
        /// </summary>
        public ConfigurationWindow(ConnectToEventlogConfiguration connectToEventlogConfiguration)
        {
            InitializeComponent();
            DataContext = connectToEventlogConfiguration;
        }
    }
}
