/*
 * WPF user control that builds its XAML layout when constructed and, when told the connection
 * changed, asks the new connection for its connection.
 */
using OfficeOpenXml;
using System.Windows.Controls;
using IntegrationTool.SDK;

namespace IntegrationTool.Module.LoadFromExcel
{
    public partial class ConfigurationWindow : UserControl, IConnectionChanged
    {

        public ConfigurationWindow(LoadFromExcelConfiguration configuration)
        {
            InitializeComponent();
        }

        public void ConnectionChanged(IConnection connection)
        {
            // A null connection throws here, since nothing checks it first.
            connection.GetConnection();
        }
    }
}
