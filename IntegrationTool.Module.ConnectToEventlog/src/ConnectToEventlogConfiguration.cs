/*
 * Stores two string settings, Source and LogName, in addition to whatever
 * ConnectionConfigurationBase provides; both setters store the value unchecked, null included.
 */
using IntegrationTool.SDK;

namespace IntegrationTool.Module.ConnectToEventlog
{
    public class ConnectToEventlogConfiguration : ConnectionConfigurationBase
    {
        private string _source;
        public string Source { get => _source; set => _source = value; }

        private string _logName ;
        public string LogName { get => _logName; set => _logName = value; }
    }
}
