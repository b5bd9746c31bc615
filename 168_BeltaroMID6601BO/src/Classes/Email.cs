using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Sends messages through the SMTP server its settings name.
    /// </summary>
    public class Email : IEmail
    {
        private readonly SmtpSettings settings;

        public Email(SmtpSettings settings)
        {
            this.settings = settings;
        }

        public void Send(MessageData messageData)
        {
            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(messageData.From.Item1, messageData.From.Item2);
                foreach (string to in messageData.To)
                    message.To.Add(to);
                message.Subject = messageData.Subject;
                message.Body = messageData.Body;
                message.IsBodyHtml = messageData.IsBodyHtml;
                if (messageData.Attachments != null)
                    foreach (var attachment in messageData.Attachments)
                        message.Attachments.Add(new Attachment(new MemoryStream(attachment.Item1), attachment.Item2));
                this.Enviar(message);
            }
        }

        public bool ValidateEmail(string email)
        {
            using (Validation validation = new Validation())
                return validation.Valida_Email(email);
        }

        [Obsolete]
        public void Enviar(MailMessage mens)
        {
            using (SmtpClient client = new SmtpClient(this.settings.SmtpHost, this.settings.SmtpPort))
            {
                client.EnableSsl = this.settings.SmtpEnableSSL;
                if (this.settings.SmtpUseCredentials)
                    client.Credentials = new NetworkCredential(this.settings.SmtpUserName, this.settings.SmtpPassword);
                client.Send(mens);
            }
        }
    }
}
