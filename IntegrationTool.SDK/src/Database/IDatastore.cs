/*
 * Marker interface that declares no members, so implementing it requires nothing.
 */
namespace IntegrationTool.SDK.Database
{
    public interface IDatastore
    {
    }
}
