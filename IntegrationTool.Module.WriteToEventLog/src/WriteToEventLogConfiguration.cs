/*
 * Holds the message text and the severity that the step writes to the event log. Both are edited
 * through the configuration window's bindings.
 */
using IntegrationTool.SDK;
using IntegrationTool.SDK.Step;

namespace IntegrationTool.Module.WriteToEventLog
{
    public class WriteToEventLogConfiguration : StepConfiguration
    {
        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private EventLogLevel level;
        public EventLogLevel Level
        {
            get { return level; }
            set { level = value; }
        }
    }

    /// <summary>
    /// These names must match EventLogEntryType members because Execute converts by name. The
    /// numeric values here do not match that enum's.
    /// </summary>
    public enum EventLogLevel
    {
        Information = 0,
        Warning = 1,
        Error = 2
    }
}
