/*
 * Defines a workflow step that writes one event log entry. The host supplies its configuration
 * through SetConfiguration and can edit it in RenderConfigurationWindow. Execute then writes the
 * configured message using a connection that names the source and the log.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Controls;
using IntegrationTool.SDK;
using IntegrationTool.SDK.Database;
using IntegrationTool.SDK.Step;

namespace IntegrationTool.Module.WriteToEventLog
{
    [StepModule(Name = "WriteToEventLog", DisplayName = "Write to eventlog", ModuleType = ModuleType.Step,
        GroupName = ModuleGroup.Source, ContainsSubConfiguration = false, RequiresConnection = true,
        ConnectionType = typeof(EventLog), ConfigurationType = typeof(WriteToEventLogConfiguration))]
    public class WriteToEventLog : IModule, IStep
    {
        public WriteToEventLogConfiguration Configuration { get; set; }

        public void SetConfiguration(ConfigurationBase configurationBase)
        {
            // Uses as, so a configuration of another type leaves Configuration null instead of
            // throwing.
            Configuration = configurationBase as WriteToEventLogConfiguration;
        }

        public UserControl RenderConfigurationWindow(ConfigurationBase configurationBase, IDatastore dataObject)
        {
            // Unlike SetConfiguration, this is a direct cast, so a configuration of another type
            // throws here.
            return new ConfigurationWindow((WriteToEventLogConfiguration) configurationBase);
        }

        public void Execute(IConnection connection, IDatabaseInterface databaseInterface,
            ReportProgressMethod reportProgress)
        {
            // The connection value must be a string array: index 0 is the event source and index 1
            // is the log name.
            string[] parameters = connection.GetConnection() as string[];
            using (EventLog eventLog = new EventLog())
            {
                eventLog.Source = parameters[0];
                eventLog.Log = parameters[1];
                // The level is converted by name, not by number. For example, Warning is 1 here
                // but becomes EventLogEntryType.Warning, whose numeric value is 2.
                EventLogEntryType type =
                    (EventLogEntryType) Enum.Parse(typeof(EventLogEntryType), Configuration.Level.ToString());
                eventLog.WriteEntry(Configuration.Message, type);
            }
        }
    }
}
