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
        /// The configuration argument is accepted but never read; the panel has no controls, so
        /// there is nothing to bind it to.
        /// </summary>
        public ConfigurationWindow(ConnectToEventlogConfiguration connectToEventlogConfiguration)
        {
            InitializeComponent();
        }
    }
}
