/*
 * xUnit tests for the event log connection and the write step, run against Mono's file-backed
 * event log. The constructor redirects the log store and Dispose clears that redirect and removes
 * the folder, so each test starts with no sources or logs. Connect only configures a
 * ConnectToEventlog; registration happens when a test calls GetConnection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using IntegrationTool.Module.ConnectToEventlog;
using IntegrationTool.Module.WriteToEventLog;
using Xunit;

namespace IntegrationTool.Tests
{
    /// <summary>
    /// Each test points Mono's file-based event log at a fresh temp folder.
    /// </summary>
    public class EventLogTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own random folder name and
        /// store.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public EventLogTests()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            // Nothing in this class creates the folder, so it is deleted only if it exists.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private static ConnectToEventlog Connect(string source, string logName)
        {
            var connection = new ConnectToEventlog();
            connection.SetConfiguration(new ConnectToEventlogConfiguration { Source = source, LogName = logName });
            return connection;
        }

        [Fact]
        public void ConnectionRegistersItsSourceAndLogAndReturnsThem()
        {
            // GetConnection returns the source and log names as a string array, and registers a
            // new source under that log.
            Assert.Equal(new[] { "Nightly", "Integration" }, Connect("Nightly", "Integration").GetConnection());
            Assert.Equal("Integration", EventLog.LogNameFromSourceName("Nightly", "."));

            // A second source added to an existing log is registered too, so Weekly also maps to
            // Integration.
            Connect("Weekly", "Integration").GetConnection();
            Assert.Equal("Integration", EventLog.LogNameFromSourceName("Weekly", "."));
        }

        [Fact]
        public void NothingIsRegisteredWhenTheSourceExists()
        {
            // Pre-registering Nightly under First shows that an existing source is left alone. The
            // log Second is neither created nor used, though the returned array still names it.
            EventLog.CreateEventSource("Nightly", "First");

            Assert.Equal(new[] { "Nightly", "Second" }, Connect("Nightly", "Second").GetConnection());
            Assert.False(EventLog.Exists("Second"));
            Assert.Equal("First", EventLog.LogNameFromSourceName("Nightly", "."));
        }

        [Fact]
        public void WriteToEventLogWritesTheMessageAtTheLevelOfTheSameName()
        {
            var step = new WriteToEventLog();
            step.SetConfiguration(new WriteToEventLogConfiguration { Message = "Import failed", Level = EventLogLevel.Error });

            step.Execute(Connect("Nightly", "Integration"), null, null);

            // Single() requires exactly one entry, so the step must write nothing else. An Error
            // level must map to EventLogEntryType.Error.
            var entry = new EventLog("Integration").Entries.Cast<EventLogEntry>().Single();
            Assert.Equal("Import failed", entry.Message);
            Assert.Equal(EventLogEntryType.Error, entry.EntryType);
        }
    }
}
