/*
 * xUnit tests for the SendEmail step that capture mail instead of sending it. PickupConnection
 * gives the step an SmtpClient that writes each message as an .eml file into the instance's temp
 * folder. Send configures and executes the step once and returns that file's raw text, and the
 * tests search it for headers and body.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using IntegrationTool.Module.SendEmail;
using IntegrationTool.SDK;
using Xunit;

namespace IntegrationTool.Tests
{
    public class SendEmailTests
    {
        /// <summary>
        /// Created at construction because pickup delivery writes into a directory that must
        /// already exist.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>
        /// An SmtpClient connection that drops each message as a file into the test's folder.
        /// </summary>
        private class PickupConnection : IConnection
        {
            private readonly string folder;

            public PickupConnection(string folder)
            {
                this.folder = folder;
            }

            public object GetConnection()
            {
                return new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = folder };
            }
        }

        private string Send(string to, string cc)
        {
            var step = new SendEmail();
            step.SetConfiguration(new SendEmailConfiguration
            {
                From = "runner@example.com", To = to, Cc = cc, Subject = "Nightly import", Body = "<b>Done</b>", IsBodyHtml = true
            });
            step.Execute(new PickupConnection(folder), null, null);
            // Single() requires exactly one file, so one Execute must produce exactly one message.
            return File.ReadAllText(Directory.GetFiles(folder).Single());
        }

        [Fact]
        public void SendsTheConfiguredMessageThroughTheSmtpClientConnection()
        {
            var message = Send("ops@example.com", "lead@example.com");

            Assert.Contains("From: runner@example.com", message);
            Assert.Contains("To: ops@example.com", message);
            Assert.Contains("Cc: lead@example.com", message);
            Assert.Contains("Subject: Nightly import", message);
            Assert.Contains("Content-Type: text/html", message);
            Assert.Contains("<b>Done</b>", message);
        }

        [Fact]
        public void AnEmptyCcAddsNoCopy()
        {
            // An empty Cc string must produce no Cc header at all.
            Assert.DoesNotContain("Cc:", Send("ops@example.com", ""));
        }

        [Fact]
        public void AnEmptyToIsRefused()
        {
            // ThrowsAny also accepts exceptions derived from ArgumentException, unlike Throws.
            Assert.ThrowsAny<ArgumentException>(() => Send("", null));
        }
    }
}
