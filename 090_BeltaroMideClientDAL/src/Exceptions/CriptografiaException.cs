/*
 * Plain exception type adding nothing to Exception: it offers empty, message-only and
 * message-with-inner-exception constructors.
 */
using System;

namespace Beltaro.Mid_e.Client.DAL.Exceptions
{
    public class CriptografiaException : Exception
    {
        public CriptografiaException()
        {
        }
        public CriptografiaException(string mensagem) : base(mensagem) { }

        public CriptografiaException(string mensagem, Exception ex) : base(mensagem, ex) { }
    }
}
