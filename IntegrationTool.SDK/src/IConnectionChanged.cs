/*
 * Single-method contract that receives an IConnection through ConnectionChanged.
 */
namespace IntegrationTool.SDK
{
    public interface IConnectionChanged
    {
        void ConnectionChanged(IConnection connection);
    }
}
