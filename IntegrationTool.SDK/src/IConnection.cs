/*
 * Returns an untyped connection object, such as an SmtpClient or a string array.
 */
namespace IntegrationTool.SDK
{
    public interface IConnection
    {
        object GetConnection();
    }
}
