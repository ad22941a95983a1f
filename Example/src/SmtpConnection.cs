using System.Net.Mail;
using IntegrationTool.SDK;

namespace IntegrationTool.Example
{
    /// <summary>
    /// The SmtpClient connection that SendEmail needs; no module in this tree gives one, so the
    /// example hands it in, set from the Host and Port settings.
    /// </summary>
    public class SmtpConnection : IConnection
    {
        public string Host { get; set; }

        public int Port { get; set; } = 25;

        public object GetConnection()
        {
            return new SmtpClient(Host, Port);
        }
    }
}
