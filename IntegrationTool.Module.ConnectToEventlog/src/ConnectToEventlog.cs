using System.Diagnostics;
using System.Threading;
using System.Windows.Controls;
using IntegrationTool.SDK;
using IntegrationTool.SDK.Database;
using IntegrationTool.SDK.Module.ModuleAttributes;

namespace IntegrationTool.Module.ConnectToEventlog
{
    [ConnectionModule(DisplayName = "Eventlog", Name = "Eventlog", ContainsSubConfiguration = false, ModuleType = ModuleType.Connection, ConnectionType = typeof(System.Diagnostics.EventLog), ConfigurationType = typeof(ConnectToEventlogConfiguration))]
    public class ConnectToEventlog : IModule, IConnection
    {
        #region Interface

        private ConnectToEventlogConfiguration _configuration;

        public ConnectToEventlogConfiguration Configuration
        {
            get { return _configuration; }
            set { _configuration = value; }
        }

        /// <summary>
        /// Set configuration for module.
        /// </summary>
        /// <param name="configurationBase">Configuration for module.</param>
        public void SetConfiguration(ConfigurationBase configurationBase)
        {
            // A configuration of another type leaves this null, and GetConnection then fails.
            Configuration = configurationBase as ConnectToEventlogConfiguration;
        }

        /// <summary>
        /// Provides configuration window for module.
        /// </summary>
        /// <param name="configurationBase">Configuration for module.</param>
        /// <param name="dataObject">Datastore object with active connections.</param>
        /// <returns>Configuration windows as object.</returns>
        public UserControl RenderConfigurationWindow(ConfigurationBase configurationBase, IDatastore dataObject)
        {
            return new ConfigurationWindow((ConnectToEventlogConfiguration)configurationBase);
        }

        public object GetConnection()
        {
            // Registration runs whenever the source does not exist, also into a log that exists
            // already; a source registered under a different log is left as it is.
            if (!System.Diagnostics.EventLog.SourceExists(Configuration.Source))
            {
                // Creating an event source writes to the registry and normally needs administrator
                // rights; failures are not caught here.
                System.Diagnostics.EventLog.CreateEventSource(Configuration.Source, Configuration.LogName);
                // Short pause so the new source is usable before a caller writes to it.
                Thread.Sleep(250);
            }
            // The connection is the source and log names, not an EventLog instance, despite the
            // declared connection type.
            return new string[] { Configuration.Source, Configuration.LogName };
        }

        #endregion
    }
}
