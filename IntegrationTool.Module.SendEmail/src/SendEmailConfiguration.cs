/*
 * Holds the sender, recipients, subject, body and body format used to build the email. An empty Cc
 * adds no copy recipient.
 */
using IntegrationTool.SDK;

namespace IntegrationTool.Module.SendEmail
{
    public class SendEmailConfiguration : StepConfiguration
    {
        public string From { get; set; }

        public string To { get; set; }

        public string Cc { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public bool IsBodyHtml { get; set; }
    }
}
