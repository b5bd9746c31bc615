using System.Net.Mail;
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;

    /// <summary>
    /// Interface responsável pelo contrato de operações de email.
    /// </summary>
    public interface IEmail
    {

        /// <summary>
        /// Envia uma mensagem por email.
        /// </summary>
        void Send(MessageData messageData);

        /// <summary>
        /// Valida se o endereco de email está no formato correto.
        /// </summary>
        bool ValidateEmail(string email);

        /// <summary>
        /// Envia uma mensagem por email via Exchange server.
        /// </summary>
        [Obsolete]
        void Enviar(MailMessage mens);
    }
}
