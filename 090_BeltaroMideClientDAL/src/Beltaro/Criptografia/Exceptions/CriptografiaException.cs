/*
 * Exception type whose constructors pass an optional message and inner cause straight to
 * Exception.
 */
using System;

namespace Beltaro.Mid_e.Client.DAL.Beltaro.Criptografia.Exceptions
{
    public class CriptografiaException : Exception
    {
        public CriptografiaException() { }
        public CriptografiaException(string mensagem) : base(mensagem) { }
        /// <summary>
        /// Keeps the wrapped exception as InnerException, preserving its stack trace.
        /// </summary>
        public CriptografiaException(string mensagem, Exception ex) : base(mensagem, ex) { }
    }
}
