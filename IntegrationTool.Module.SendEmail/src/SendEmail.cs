/*
 * Sends one email per run over an SMTP connection supplied by the host. SetConfiguration stores
 * the settings that Execute reads, so it must be called before Execute. RenderConfigurationWindow
 * shows an editor over the same configuration type.
 */
using IntegrationTool.SDK;
using IntegrationTool.SDK.Database;
using IntegrationTool.SDK.Step;
using System.Net.Mail;
using System.Windows.Controls;

namespace IntegrationTool.Module.SendEmail
{
    [StepModule(Name = "SendEmail",
        DisplayName = "Send Email",
        ModuleType = ModuleType.Step,
        GroupName = ModuleGroup.Notifications,
        ContainsSubConfiguration = false,
        RequiresConnection = true,
        ConnectionType = typeof(SmtpClient),
        ConfigurationType = typeof(SendEmailConfiguration))]
    public class SendEmail : IModule, IStep
    {
        public SendEmailConfiguration Configuration { get; set; }


        public void SetConfiguration(ConfigurationBase configurationBase)
        {
            // A configuration of any other type leaves Configuration null here instead of
            // throwing.
            Configuration = configurationBase as SendEmailConfiguration;
        }

        public UserControl RenderConfigurationWindow(ConfigurationBase configurationBase, IDatastore dataObject)
        {
            return new ConfigurationWindow((SendEmailConfiguration)configurationBase);
        }

        public void Execute(IConnection connection, IDatabaseInterface databaseInterface, ReportProgressMethod reportProgress)
        {
            var client = connection.GetConnection() as SmtpClient;
            // From and To go straight to the MailMessage constructor. IsBodyHtml then picks
            // whether Body is sent as HTML or plain text.
            var message = new MailMessage(Configuration.From, Configuration.To, Configuration.Subject, Configuration.Body);
            message.IsBodyHtml = Configuration.IsBodyHtml;

            if (!string.IsNullOrEmpty(Configuration.Cc))
            {
                // Cc is optional and is taken as a single address.
                message.CC.Add(new MailAddress(Configuration.Cc));
            }

            client.Send(message);
        }
    }
}
