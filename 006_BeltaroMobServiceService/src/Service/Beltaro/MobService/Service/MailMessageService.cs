/*
 * Sends one HTML email over SMTP with SSL. The host, port and login come from the four-argument
 * constructor, and the sender, recipients, subject and body come from properties set before
 * calling Send. Failures of the SMTP send itself are logged instead of rethrown.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace Beltaro.MobService.Service.Service.Beltaro.MobService.Service
{

    public class MailMessageService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MailMessageService));

        public MailMessageService()
        {

        }
        public MailMessageService(string password, string smtpHost, int smtpPort, string username)
        {
            Password = password;
            Host = smtpHost;
            Port = smtpPort;
            UserName = username;
        }

        public MailAddress From { get; set; }
        public List<MailAddress> To { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        private string Host { get; set; }
        private int Port { get; set; }
        private string UserName { get; set; }
        private string Password { get; set; }

        public void Send()
        {
            MailMessage mail = new MailMessage();
            mail.IsBodyHtml = true;
            mail.From = From;

            // To must be set before Send; a null list throws here, outside the try block, so that
            // error is not logged and reaches the caller.
            foreach (var item in To)
            {
                mail.To.Add(item);
            }
            mail.Subject = Subject;
            mail.Body = Message;

            // The parameterless constructor leaves Host null and Port zero, and the client is then
            // created with those values.
            using (SmtpClient smtpServer = new SmtpClient(Host, Port))
            {
                smtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpServer.Port = Port;

                //Microsoft update, limitar SMTP antigos: versões TLS definidas pelo sistema operacional
                //Implementado em 02/12/2022
                smtpServer.EnableSsl = true;

                //Ajusta as credenciais conforme o retorno do EnableSsl
                if (smtpServer.EnableSsl)
                {
                    smtpServer.UseDefaultCredentials = true;
                    // This branch is the one taken, as EnableSsl is set just above;
                    // SecurityProtocol is a static ServicePointManager setting, so it changes the
                    // whole process and not just this client.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                }
                else
                {
                    smtpServer.UseDefaultCredentials = false;
                }

                smtpServer.Credentials = new NetworkCredential(UserName, Password);
                try
                {
                    
                    Log.Debug($"Tentando enviar email...");
                    // SmtpClient.Timeout is in milliseconds, so this allows 250 seconds, a little
                    // over four minutes, for the send.
                    smtpServer.Timeout = 250000;
                    smtpServer.Send(mail);
                    Log.Debug($"Email Enviado!");
                }
                catch (Exception ex)
                {
                    
                    // Errors are only logged, so the caller cannot tell from Send whether the mail
                    // went out.
                    Log.Error($"Ocorreu um erro ao enviar Email!", ex);
                }
            }
        }
    }
}
