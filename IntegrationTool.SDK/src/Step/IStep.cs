/*
 * Step contract whose Execute gets a connection, database interface and progress callback, each
 * possibly null.
 */
using IntegrationTool.SDK.Database;

namespace IntegrationTool.SDK.Step
{
    public interface IStep
    {
        void Execute(IConnection connection, IDatabaseInterface databaseInterface, ReportProgressMethod reportProgress);
    }
}
