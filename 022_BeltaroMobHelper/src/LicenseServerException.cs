/*
 * Exception whose one-argument constructor stores the user-facing text in msgErro without passing
 * it to the base Exception, so callers read msgErro.
 */
using System;

namespace Beltaro.MobHelper
{
    public class LicenseServerException : Exception
    {
        //Mensagem para o usuário
        public string msgErro { get; set; }

        public LicenseServerException(string message)
        {
            this.msgErro = message;
        }

        public LicenseServerException(string message, string stackTrace, string innerException)
        { }
    }
}
